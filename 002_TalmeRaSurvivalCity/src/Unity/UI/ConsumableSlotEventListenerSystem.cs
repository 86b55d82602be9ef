/*
 * Notifies every ConsumableSlotEventListener, once per run, that some core entity gained or lost
 * ConsumableSlot. Each listener receives one shared collection of ids built over the group of
 * ConsumableSlot holders and decides for itself what changed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ConsumableSlotEventListenerSystem : ReactiveSystem<CoreEntity>
	{
		IGroup<UIEntity> listenersGroup;
		ICollection<CoreEntityId> targets;

		public ConsumableSlotEventListenerSystem (CoreContext coreContext, UIContext uiContext) : base(coreContext)
		{
			listenersGroup = uiContext.GetGroup (UIMatcher.ConsumableSlotEventListener);
			var identifiableEntities = coreContext.GetGroup (CoreMatcher.ConsumableSlot);
			targets = new CoreEntityIdGroupWrapper (identifiableEntities, coreContext);
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.ConsumableSlot.AddedOrRemoved ());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// Every collected entity passes, since no per-entity data such as an Id is read.
			return true;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			var listeners = listenersGroup.GetEntities ();
			// The changed entities are not passed on, so five changes in a frame still mean one
			// call per listener.
			foreach (var listener in listeners) {
				var onEquipmentListener = listener.consumableSlotEventListener.listener;
				onEquipmentListener.ConsumableSlotAddedOrRemoved (targets);
			}
		}
	}
}
