/*
 * Registers the part-of-building notify system and the initial-call system together, so one entry
 * in a parent feature covers both.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PartOfBuildingStateListenerSystems : Systems
    {
        public PartOfBuildingStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyPartOfBuildingStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallPartOfBuildingStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
