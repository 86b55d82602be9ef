/*
 * Keeps views bound to a core entity's ConsumableEquippedInSlot in step with it. The notify system
 * reports value changes and removals to the listeners indexed by the entity's id, and the Call
 * initialize system pushes the current value when a listener appears. Both are registered in one
 * Systems group, notify first.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ConsumableEquippedInSlotStateListenerSystems:Systems
	{
		public ConsumableEquippedInSlotStateListenerSystems (CoreContext coreContext, UIContext uiContext2)
		{
			Add (new NotifyConsumableEquippedInSlotStateListenerOnChangeSystem (coreContext, uiContext2));
			Add (new CallConsumableEquippedInSlotStateListenerInitializeSystem (uiContext2, coreContext));
		}
	}

	public class NotifyConsumableEquippedInSlotStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;
		private readonly List<UIEntity> listeners = new List<UIEntity> ();

		public NotifyConsumableEquippedInSlotStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.ConsumableEquippedInSlot.AddedOrRemoved ());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// Entities without an Id are dropped because listeners are looked up by e.id.value.
			return entity.hasId;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (var e in entities) {
				// The collector yields an entity once per run even if the component was both added
				// and removed since the last run, so the current state decides the call. For
				// example, if the component was added then removed before Execute, listeners get
				// only ConsumableEquippedInSlotRemoved.
				if (e.hasConsumableEquippedInSlot) {
					listeners.Clear ();
					// The listeners are copied into the reused list so that callbacks which add or
					// remove listener components do not alter the set being iterated.
					listeners.AddRange (uiContext.GetEntitiesWithConsumableEquippedInSlotStateListener (e.id.value));
					foreach (var listener in listeners) {
						// This check skips a listener whose component was removed by an earlier
						// callback in the same loop.
						if (listener.hasConsumableEquippedInSlotStateListener) {
							var view = listener.consumableEquippedInSlotStateListener.listener;  
							view.ConsumableEquippedInSlotChanged(e.consumableEquippedInSlot.value);
						}
					}
				} else {
					listeners.Clear ();
					listeners.AddRange (uiContext.GetEntitiesWithConsumableEquippedInSlotStateListener (e.id.value));
					foreach (var listener in listeners) {
						if (listener.hasConsumableEquippedInSlotStateListener) {
							var view = listener.consumableEquippedInSlotStateListener.listener;  
							view.ConsumableEquippedInSlotRemoved ();
						}
					}
				}
			}
		}
	}
}
