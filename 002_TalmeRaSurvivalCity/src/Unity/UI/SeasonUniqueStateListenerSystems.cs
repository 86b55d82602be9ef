/*
 * Bundles the season-unique notify system and its initial-call system into one composite, built
 * from the core and UI contexts.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SeasonUniqueStateListenerSystems : Systems
    {
        public SeasonUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifySeasonUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallSeasonUniqueStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
