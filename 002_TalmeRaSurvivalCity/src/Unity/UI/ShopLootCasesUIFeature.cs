/*
 * Holds the single system that fills the loot cases panel through the injected shop loot case
 * factory.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ShopLootCasesUIFeature : Feature
	{
		#region Initialization

		public ShopLootCasesUIFeature(UIContext uiContext, MetaContext metaContext, CoreContext coreContext,
			IShopLootCaseFactory shopLootCaseFactory) : base()
		{
			Add(new CreateShopLootCasesOnOpenUISystem(uiContext, metaContext, coreContext, shopLootCaseFactory));
		}

		#endregion
	}
}
