/*
 * Creates no entities; instead it finds existing building balance entities by each shop item's
 * template id and tags them with a running shop index.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadDecorationShopBalanceValuesInitializeSystem : IInitializeSystem
	{
		MetaContext context;
		IDecorationShopBalanceValuesProvider decorationShopBalanceValuesProvider;

		public LoadDecorationShopBalanceValuesInitializeSystem(MetaContext metaContext, IDecorationShopBalanceValuesProvider shopBalanceValuesProvider)
		{
			context = metaContext;
			decorationShopBalanceValuesProvider = shopBalanceValuesProvider;
		}

		public void Initialize()
		{
			//Marks the building entity of each item in the decoration shop with its shop index

			var shopItemIndex = 0;

			foreach (var shopItem in decorationShopBalanceValuesProvider.ShopBalanceValues.shopItems)
			{
				// The lookup needs building balance values to be loaded before this runs, because
				// the returned entity is used at once.
				var itemEntity = context.GetEntityWithBuildingBalanceValues(shopItem.templateId);
				itemEntity.AddDecorationShopItem(shopItemIndex);
				// The index follows the enumeration order of shopItems: the first item gets 0, the
				// next 1, and so on.
				shopItemIndex++;
			}
		}
	}

}
