/*
 * Groups the building UI offset listener systems: one pushes each offset change to listeners by
 * target id, the other gives newly added listeners the current offset.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class BuildingUIOffsetStateListenerSystems : Systems {
    public BuildingUIOffsetStateListenerSystems(
            global::UIContext uIContext, global::UIContext uiContext2) {
        Add(new NotifyBuildingUIOffsetStateListenerOnChangeSystem(uIContext, uiContext2));
        Add(new CallBuildingUIOffsetStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
