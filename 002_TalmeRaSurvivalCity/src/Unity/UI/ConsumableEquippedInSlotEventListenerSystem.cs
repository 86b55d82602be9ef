/*
 * Tells every ConsumableEquippedInSlotEventListener that some core entity gained or lost
 * ConsumableEquippedInSlot. Each listener gets a collection of ids built over the group of
 * entities holding that component, not the changed entities, so it re-reads that collection
 * itself.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ConsumableEquippedInSlotEventListenerSystem : ReactiveSystem<CoreEntity>
	{
		IGroup<UIEntity> listenersGroup;
		ICollection<CoreEntityId> targets;

		public ConsumableEquippedInSlotEventListenerSystem (CoreContext coreContext, UIContext uiContext) : base(coreContext)
		{
			listenersGroup = uiContext.GetGroup (UIMatcher.ConsumableEquippedInSlotEventListener);
			var identifiableEntities = coreContext.GetGroup (CoreMatcher.ConsumableEquippedInSlot);
			// One wrapper is built here and the same instance is passed on every call.
			targets = new CoreEntityIdGroupWrapper (identifiableEntities, coreContext);
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.ConsumableEquippedInSlot.AddedOrRemoved ());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// Any collected entity counts, with or without an Id, because only the fact of a
			// change is reported.
			return true;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			var listeners = listenersGroup.GetEntities ();
			// There is one call per listener per run, however many entities changed. For example,
			// three slot changes in one frame still produce a single call per listener.
			foreach (var listener in listeners) {
				var onEquipmentListener = listener.consumableEquippedInSlotEventListener.listener;
				onEquipmentListener.ConsumableEquippedInSlotAddedOrRemoved (targets);
			}
		}
	}
}
