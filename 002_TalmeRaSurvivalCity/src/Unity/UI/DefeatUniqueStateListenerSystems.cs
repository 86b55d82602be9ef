/*
 * Bundles the defeat listener systems: the reactive system that sends defeat changes and removals,
 * and the one that catches up new listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DefeatUniqueStateListenerSystems : Systems
    {
        public DefeatUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyDefeatUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallDefeatUniqueStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
