/*
 * Bundles the player currencies change notifier with the initial-state call system, so a parent
 * feature adds both at once.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PlayerCurrenciesUniqueStateListenerSystems : Systems
    {
        public PlayerCurrenciesUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyPlayerCurrenciesUniqueStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallPlayerCurrenciesUniqueStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
