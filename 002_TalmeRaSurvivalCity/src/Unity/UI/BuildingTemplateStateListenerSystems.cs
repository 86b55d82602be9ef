using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class BuildingTemplateStateListenerSystems : Systems {
        /// <summary>
        /// The change notifier handles later additions and removals; the initial-state caller sends
        /// a first value when a listener joins.
        /// </summary>
        public BuildingTemplateStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
            //- For every Core entity with a buildingTemplate, attempt
            //- to find a corresponding ui target entity in the ui game context.
            //- If found, notify all listeners on that entity that the building template has changed.
            Add(new NotifyBuildingTemplateStateListenerOnChangeSystem(coreContext, uiContext2));

            //- For every UI entity with a buildingTemplateStateListener, attempt
            //- to find a corresponding target entity in the Core game context.
            //- If found, notify the listener of the building template of the target
            //- entity. Is a terminal listener, which means nothing really happens
            //- on the initial state.
            Add(new CallBuildingTemplateStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
