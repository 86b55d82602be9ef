/*
 * Bundles the weapon change notifier with the system that sends the current weapon id to listeners
 * as they are added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PlayerWeaponStateListenerSystems : Systems
    {
        public PlayerWeaponStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyPlayerWeaponStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallPlayerWeaponStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
