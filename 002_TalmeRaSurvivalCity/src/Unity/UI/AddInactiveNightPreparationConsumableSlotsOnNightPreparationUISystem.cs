/*
 * When the night preparation panel flag appears, one placeholder consumable slot UI entity is
 * created for each consumable slot balance entry whose required player level has no granted slot
 * in the core context. Each placeholder depends on the unique night preparation panel's id.
 * Granted slots are fetched once before the loop and scanned linearly for each balance entry.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AddInactiveNightPreparationConsumableSlotsOnNightPreparationUISystem : ReactiveSystem<UIEntity>
	{
		#region Fields

		private UIContext uiContext;
		private CoreContext coreContext;
		private MetaContext metaContext;

		#endregion


		#region Initialization

		public AddInactiveNightPreparationConsumableSlotsOnNightPreparationUISystem(UIContext uiContext, CoreContext coreContext,
			MetaContext metaContext) : base(uiContext)
		{
			this.uiContext = uiContext;
			this.coreContext = coreContext;
			this.metaContext = metaContext;
		}

		#endregion



		#region ReactiveSystem methods

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.NightPreparationUI);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.isNightPreparationUI;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			// Only core slots that have both the slot flag and a granted-for-level value are
			// compared; e.g. balance levels 1, 5 and 10 with slots granted at 1 and 5 produce one
			// placeholder, for level 10.
			CoreEntity[] consumableSlots = coreContext.GetEntities(CoreMatcher.AllOf(CoreMatcher.ConsumableSlot,
				CoreMatcher.ConsumableSlotGrantedForLevel));
			foreach (var metaEntity in metaContext.GetEntities(MetaMatcher.ConsumableSlotBalanceValues))
			{
				var playerLevel = metaEntity.consumableSlotBalanceValues.requiredPlayerLevel;
				var exists = false;
				foreach (var consumableSlot in consumableSlots)
				{
					var consumableSlotLevel = consumableSlot.consumableSlotGrantedForLevel.value;
					if (consumableSlotLevel == playerLevel)
					{
						exists = true;
						break;
					}
				}

				// A balance level matched by any granted slot gets no placeholder, and two balance
				// entries with the same unmatched level give two placeholders.
				if (exists == false)
				{
					var uiEntity = uiContext.CreateEntity();
					uiEntity.isNightPreparationConsumableSlot = true;
					uiEntity.AddDependency(uiContext.nightPreparationUIEntity.id.value);
				}
			}
		}

		#endregion
	}
}
