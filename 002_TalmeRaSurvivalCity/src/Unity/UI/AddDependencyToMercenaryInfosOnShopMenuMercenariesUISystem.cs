/*
 * Reacts when the unique shop mercenaries panel flag appears in the UI context and gives every
 * entity currently holding mercenary info a dependency on that panel's id. The mercenary info
 * group is cached once in the constructor, and the panel is read through the context's unique
 * accessor, not from the triggered list.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AddDependencyToMercenaryInfosOnShopMenuMercenariesUISystem : ReactiveSystem<UIEntity>
	{
		#region Fields

		UIContext context;
		IGroup<UIEntity> mercenaryInfoGroup;

		#endregion


		#region Initialization

		public AddDependencyToMercenaryInfosOnShopMenuMercenariesUISystem(UIContext uiContext) : base(uiContext)
		{
			context = uiContext;
			mercenaryInfoGroup = uiContext.GetGroup(UIMatcher.MercenaryInfo);
		}

		#endregion


		#region ReactiveSystem methods

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.ShopMenuMercenariesUI);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.isShopMenuMercenariesUI;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in mercenaryInfoGroup.GetEntities())
			{
				// Runs once per batch, however many entities triggered; each mercenary info
				// receives the same panel id.
				entity.AddDependency(context.shopMenuMercenariesUIEntity.id.value);
			}
		}

		#endregion
	}
}
