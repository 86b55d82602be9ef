/*
 * Mirrors ConsumableSlot on core entities to UI views. The notify system reacts to the component
 * being added, replaced or removed and calls the listeners indexed by the entity's id, while the
 * Call initialize system seeds listeners as they appear. Both are registered here, notify first.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ConsumableSlotStateListenerSystems:Systems
	{
		public ConsumableSlotStateListenerSystems (CoreContext coreContext, UIContext uiContext2)
		{
			Add (new NotifyConsumableSlotStateListenerOnChangeSystem (coreContext, uiContext2));
			Add (new CallConsumableSlotStateListenerInitializeSystem (uiContext2, coreContext));
		}
	}

	public class NotifyConsumableSlotStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;
		private readonly List<UIEntity> listeners = new List<UIEntity> ();

		public NotifyConsumableSlotStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.ConsumableSlot.AddedOrRemoved ());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// Listeners are keyed by id, so entities without one are skipped.
			return entity.hasId;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (var e in entities) {
				// Only the current state at run time counts, so a component added then removed
				// within one frame produces only ConsumableSlotRemoved.
				if (e.hasConsumableSlot) {
					listeners.Clear ();
					// Working from a copy keeps the loop valid if a callback adds or removes
					// listener components.
					listeners.AddRange (uiContext.GetEntitiesWithConsumableSlotStateListener (e.id.value));
					foreach (var listener in listeners) {
						// This skips listeners whose component an earlier callback removed.
						if (listener.hasConsumableSlotStateListener) {
							var view = listener.consumableSlotStateListener.listener;  
							view.ConsumableSlotChanged(e.consumableSlot.value);
						}
					}
				} else {
					listeners.Clear ();
					listeners.AddRange (uiContext.GetEntitiesWithConsumableSlotStateListener (e.id.value));
					foreach (var listener in listeners) {
						if (listener.hasConsumableSlotStateListener) {
							var view = listener.consumableSlotStateListener.listener;  
							view.ConsumableSlotRemoved ();
						}
					}
				}
			}
		}
	}
}
