/*
 * Bundles two player-level listener systems, adding the notify system before the call system, so a
 * parent feature drives both with one registration.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PlayerLevelUniqueStateListenerSystems : Systems
    {
        public PlayerLevelUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyPlayerLevelUniqueStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallPlayerLevelUniqueStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
