/*
 * Reacts when the night-preparation UI marker appears and creates one UI entity for each core
 * consumable slot that has both ConsumableSlot and ConsumableSlotGrantedForLevel. Each new entity
 * is flagged as a night-preparation slot and stores the core slot's id. It also gets a dependency
 * on the unique night-preparation UI entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AddActiveNightPreparationConsumableSlotsOnNightPreparationUISystem : ReactiveSystem<UIEntity>
	{
		readonly UIContext uiContext;
		readonly CoreContext coreContext;

		public AddActiveNightPreparationConsumableSlotsOnNightPreparationUISystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
		{
			this.uiContext = uiContext;
			this.coreContext = coreContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.NightPreparationUI);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.isNightPreparationUI;
		}

		protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
		{
			// The core context is queried on every run, and slots that lack either component are
			// skipped. The triggering entities are never read, so one run makes one set of slot
			// entities.
			var consumableSlots = coreContext.GetEntities(CoreMatcher.AllOf(CoreMatcher.ConsumableSlot, CoreMatcher.ConsumableSlotGrantedForLevel));
			foreach (var e in consumableSlots)
			{
				var activeSlotEntity = uiContext.CreateEntity();
				activeSlotEntity.isNightPreparationConsumableSlot = true;
				activeSlotEntity.AddNightPreparationConsumableActiveSlot(e.id.value);
				// The dependency points at the context's unique night-preparation UI entity, not
				// at the core slot.
				activeSlotEntity.AddDependency(uiContext.nightPreparationUIEntity.id.value);
			}
		}
	}
}
