/*
 * Adds category item creation before selection, so the items exist when the requested type is
 * looked up.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ShopMenuFeature : Feature
	{
		#region Initialization

		public ShopMenuFeature(UIContext uiContext, ActionContext actionContext) : base()
		{
			Add(new AddShopMenuCategoryItemsOnShopMenuWindowSystem(uiContext));
			Add(new SelectShopMenuCategoryItemOnShopMenuWindowSystem(uiContext));
		}

		#endregion
	}
}
