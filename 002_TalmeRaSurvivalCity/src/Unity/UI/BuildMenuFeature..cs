/*
 * Registers the build menu systems in the order they must run: category items are created before
 * either selection system looks them up, and the last-selected category is stored after both have
 * run.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class BuildMenuFeature : Feature
	{
        public BuildMenuFeature(UIContext uiContext)
        {
            Add(new CreateBuildMenuCategoryItemsOnBuildMenuSystem(uiContext));
            Add(new SelectHousingBuildMenuItemCategoryOnBuildMenuSystem(uiContext));
            Add(new SelectLastSelectedBuildMenuItemCategoryOnBuildMenuSystem(uiContext));
            Add(new ReplaceLastSelectedCategoryOnItemSelectedSystem(uiContext));
        }
	}
}
