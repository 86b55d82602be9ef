/*
 * For each entity that newly gains the shop menu window flag, four category item entities are
 * created in a fixed order: loot cases, mercenaries, sale and treasure. Each item depends on the
 * id of the window that triggered it. Adding the window flag again creates another four items.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AddShopMenuCategoryItemsOnShopMenuWindowSystem : ReactiveSystem<UIEntity>
	{
		private UIContext uiContext;

		#region Initialization

		public AddShopMenuCategoryItemsOnShopMenuWindowSystem(UIContext uiContext) : base(uiContext)
		{
			this.uiContext = uiContext;
		}

		#endregion



		#region ReactiveSystem methods

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.ShopMenuWindow);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.isShopMenuWindow;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				var item = uiContext.CreateEntity();
				item.AddShopMenuCategoryItem(TalmeRa.SurvivalCity.ShopMenuCategoryItemType.LootCases);
				// The dependency uses the triggering window's id, not a unique window accessor, so
				// each window owns its own set of items.
				item.AddDependency(entity.id.value);

				item = uiContext.CreateEntity();
				item.AddShopMenuCategoryItem(TalmeRa.SurvivalCity.ShopMenuCategoryItemType.Mercenaries);
				item.AddDependency(entity.id.value);

				item = uiContext.CreateEntity();
				item.AddShopMenuCategoryItem(TalmeRa.SurvivalCity.ShopMenuCategoryItemType.Sale);
				item.AddDependency(entity.id.value);

				item = uiContext.CreateEntity();
				item.AddShopMenuCategoryItem(TalmeRa.SurvivalCity.ShopMenuCategoryItemType.Treasure);
				item.AddDependency(entity.id.value);
			}
		}

		#endregion
	}
}
