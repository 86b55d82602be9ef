/*
 * When a UI entity gains a ConsumableEquippedInSlotTargetListener, finds the core entity whose
 * ConsumableEquippedInSlot value equals the listener's targetEntityId. It then sends that entity's
 * id and component as an Added call, so a listener that registers after the slot was set still
 * learns the current state.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyConsumableEquippedInSlotTargetListenerSystem:ReactiveSystem<UIEntity>
	{
		CoreContext coreContext;

		public NotifyConsumableEquippedInSlotTargetListenerSystem (UIContext uiContext,CoreContext coreContext):base(uiContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<UIEntity> GetTrigger (IContext<UIEntity> context)
		{
			return context.CreateCollector (UIMatcher.ConsumableEquippedInSlotTargetListener);
		}

		protected override bool Filter (UIEntity entity)
		{
			// The component can be removed again before the batch runs, and such entities are
			// skipped here.
			return entity.hasConsumableEquippedInSlotTargetListener;
		}

		protected override void Execute (List<UIEntity> entities)
		{
			foreach (var e in entities) {
				var targetEntity = coreContext.GetEntityWithConsumableEquippedInSlot(e.consumableEquippedInSlotTargetListener.targetEntityId);
				// When no core entity holds that value yet, nothing is sent, and a later addition
				// is reported by ConsumableEquippedInSlotTargetListenerSystem.
				if (targetEntity != null) {
					e.consumableEquippedInSlotTargetListener.listener.ConsumableEquippedInSlotAdded(targetEntity.id.value,targetEntity.consumableEquippedInSlot);
				}
			}
		}
	}

}
