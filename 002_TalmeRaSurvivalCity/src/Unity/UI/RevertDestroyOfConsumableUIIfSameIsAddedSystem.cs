/*
 * Clears the destroy flag on a consumable's UI entity when the consumable-equipped-in-slot
 * component is added again before that UI entity is destroyed, so a swap or re-equip keeps the
 * same UI entity. It reacts to the same trigger as the add system and only touches UI entities
 * that already exist.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class RevertDestroyOfConsumableUIIfSameIsAddedSystem : ReactiveSystem<CoreEntity>
	{
		readonly UIContext uiContext;

        public RevertDestroyOfConsumableUIIfSameIsAddedSystem(CoreContext coreContext, UIContext uiContext): base(coreContext)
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
                var uiEntityForId = uiContext.GetEntityWithConsumableUI(entity.id.value);

                if (uiEntityForId != null && uiEntityForId.isDestroy)
                {
                    uiEntityForId.isDestroy = false;
                }
            }
        }
    }
}
