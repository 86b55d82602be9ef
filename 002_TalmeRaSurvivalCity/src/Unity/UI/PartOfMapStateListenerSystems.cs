/*
 * Joins the PartOfMap change notifier with the system that gives each new listener the current
 * value.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class PartOfMapStateListenerSystems : Systems {
        public PartOfMapStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyPartOfMapStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallPartOfMapStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }
}
