/*
 * Bundles the player name change notifier with the system that gives newly added listeners the
 * current name, in that order.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PlayerNameUniqueStateListenerSystems : Systems
    {
        public PlayerNameUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyPlayerNameUniqueStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallPlayerNameUniqueStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
