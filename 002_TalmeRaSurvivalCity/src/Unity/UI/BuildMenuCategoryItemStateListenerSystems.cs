/*
 * Groups the category-item state listener systems: one pushes every item change to listeners whose
 * target id matches, the other hands newly added listeners their target's current item.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class BuildMenuCategoryItemStateListenerSystems : Systems {
    public BuildMenuCategoryItemStateListenerSystems(
            global::UIContext uIContext, global::UIContext uiContext2) {
        Add(new NotifyBuildMenuCategoryItemStateListenerOnChangeSystem(uIContext, uiContext2));
        Add(new CallBuildMenuCategoryItemStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
