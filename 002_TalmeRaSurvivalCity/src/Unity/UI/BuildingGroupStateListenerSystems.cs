using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class BuildingGroupStateListenerSystems : Systems {
        /// <summary>
        /// Order matters within one Execute pass: the change notifier runs before the initial-state
        /// caller is wired up, though the caller reacts to group additions rather than per frame.
        /// </summary>
        public BuildingGroupStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
            //- For every Core entity with a buildingGroup, attempt
            //- to find a corresponding ui target entity in the ui game context.
            //- If found, notify all listeners on that entity that the building group has changed.
            Add(new NotifyBuildingGroupStateListenerOnChangeSystem(coreContext, uiContext2));

            //- For every UI entity with a buildingGroupStateListener, attempt
            //- to find a corresponding target entity in the Core game context.
            //- If found, notify the listener of the building group of the target
            //- entity. Is a terminal listener, which means nothing really happens
            //- on the initial state.
            Add(new CallBuildingGroupStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
