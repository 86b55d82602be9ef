/*
 * Groups the item-selected listener systems: one pushes every selection change to matching
 * listeners by id, the other gives newly added listeners the current selection.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class BuildMenuItemSelectedStateListenerSystems : Systems {
    public BuildMenuItemSelectedStateListenerSystems(
            global::UIContext uIContext, global::UIContext uiContext2) {
        Add(new NotifyBuildMenuItemSelectedStateListenerOnChangeSystem(uIContext, uiContext2));
        Add(new CallBuildMenuItemSelectedStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
