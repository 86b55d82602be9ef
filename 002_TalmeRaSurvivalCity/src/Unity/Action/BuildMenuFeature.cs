/*
 * Registers the build-menu systems. Opening the menu also queues a cancel-purchase action.
 * Deselection is added before selection, so old selections are cleared before the selection system
 * runs on the same action.
 */
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class BuildMenuFeature : Feature
    {
        public BuildMenuFeature(ActionContext actionContext, UIContext uiContext)
        {
            Add(new OpenBuildMenuActionSystem(actionContext, uiContext));
            Add(new CreateCancelPurchaseBuildingActionOnOpenBuildMenuActionSystem(actionContext));
            Add(new CloseBuildMenuActionSystem(actionContext, uiContext));
            Add(new DeselectBuildMenuCategoryItemsOnSelectActionSystem(actionContext, uiContext));
            Add(new SelectBuildMenuCategoryItemActionSystem(actionContext, uiContext));
        }
    }
}
