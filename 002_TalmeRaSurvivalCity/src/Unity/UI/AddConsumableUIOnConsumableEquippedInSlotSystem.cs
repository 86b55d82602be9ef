/*
 * Gives each core entity that gains a consumable-equipped-in-slot component a matching UI entity
 * keyed by the core entity's id. The filter rechecks the component, and a UI entity is created
 * only when the id lookup finds none.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AddConsumableUIOnConsumableEquippedInSlotSystem : ReactiveSystem<CoreEntity>
	{
        readonly UIContext uiContext;

        public AddConsumableUIOnConsumableEquippedInSlotSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
		{
            this.uiContext = uiContext;
		}

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ConsumableEquippedInSlot);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasConsumableEquippedInSlot;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var uiEntityForConsumable = uiContext.GetEntityWithConsumableUI(entity.id.value);
                // A null lookup means no UI entity exists yet. An existing one, even one flagged
                // for destroy, is kept, so the same id never gets a second UI entity.
                if (uiEntityForConsumable == null)
                {
                    var newUIEntityForConsumable = uiContext.CreateEntity();
                    newUIEntityForConsumable.AddConsumableUI(entity.id.value);
                }
            }
        }
    }
}
