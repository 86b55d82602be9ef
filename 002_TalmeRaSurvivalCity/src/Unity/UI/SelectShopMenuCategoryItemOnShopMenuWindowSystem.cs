/*
 * When an entity has both the shop menu window flag and an open-with-type request, marks the
 * category item of that type as selected. The lookup goes through the index on category item type,
 * so it needs the items created by the system registered before this one. When no item matches,
 * nothing is selected.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class SelectShopMenuCategoryItemOnShopMenuWindowSystem : ReactiveSystem<UIEntity>
	{
		private UIContext uiContext;

		#region Initialization

		public SelectShopMenuCategoryItemOnShopMenuWindowSystem(UIContext uiContext) : base(uiContext)
		{
			this.uiContext = uiContext;
		}

		#endregion



		#region ReactiveSystem methods

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.AllOf(UIMatcher.ShopMenuWindow, UIMatcher.ShopMenuOpenWithType));
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.isShopMenuWindow && entity.hasShopMenuOpenWithType;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				var selectedItem = uiContext.GetEntityWithShopMenuCategoryItem(entity.shopMenuOpenWithType.type);
				if (selectedItem != null)
				{
					selectedItem.isShopMenuCategoryItemIsSelected = true;
				}
			}
		}

		#endregion
	}
}
