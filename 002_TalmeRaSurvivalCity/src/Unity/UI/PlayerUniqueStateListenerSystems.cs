/*
 * Pairs the player change notifier with the system that sends the current player id to newly added
 * listeners.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PlayerUniqueStateListenerSystems : Systems
    {
        public PlayerUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyPlayerUniqueStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallPlayerUniqueStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
