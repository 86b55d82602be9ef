/*
 * Groups the build-menu UI flag listener systems: one tells every listener when the flag changes,
 * the other gives newly added listeners the current state.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class BuildMenuUIUniqueStateListenerSystems : Systems {
    public BuildMenuUIUniqueStateListenerSystems(
            global::UIContext uIContext, global::UIContext uiContext2) {

        Add(new NotifyBuildMenuUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
        Add(new CallBuildMenuUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));

		}
	}
}
