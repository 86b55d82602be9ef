/*
 * Forwards each addition, replacement or removal of ConsumableNightPurchaseCosts on an identified
 * core entity to the views registered for that entity's id. It is paired in one Systems group with
 * the Call initialize system, which sends the current costs when a listener first appears, so a
 * view receives its initial value and every later update.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ConsumableNightPurchaseCostsStateListenerSystems:Systems
	{
		public ConsumableNightPurchaseCostsStateListenerSystems (CoreContext coreContext, UIContext uiContext2)
		{
			Add (new NotifyConsumableNightPurchaseCostsStateListenerOnChangeSystem (coreContext, uiContext2));
			Add (new CallConsumableNightPurchaseCostsStateListenerInitializeSystem (uiContext2, coreContext));
		}
	}

	public class NotifyConsumableNightPurchaseCostsStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;
		private readonly List<UIEntity> listeners = new List<UIEntity> ();

		public NotifyConsumableNightPurchaseCostsStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.ConsumableNightPurchaseCosts.AddedOrRemoved ());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// Entities lacking an Id cannot be matched to listeners, because the lookup key is
			// e.id.value.
			return entity.hasId;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (var e in entities) {
				// The collector reports an entity once per run, so the current state picks the
				// call. For example, if the costs were added and then removed before this run,
				// listeners receive only ConsumableNightPurchaseCostsRemoved.
				if (e.hasConsumableNightPurchaseCosts) {
					listeners.Clear ();
					// The listener set is copied first so that callbacks that add or remove
					// listener components cannot change the collection during iteration.
					listeners.AddRange (uiContext.GetEntitiesWithConsumableNightPurchaseCostsStateListener (e.id.value));
					foreach (var listener in listeners) {
						// This guards against a listener losing its component in an earlier
						// callback of the same loop.
						if (listener.hasConsumableNightPurchaseCostsStateListener) {
							var view = listener.consumableNightPurchaseCostsStateListener.listener;  
							view.ConsumableNightPurchaseCostsChanged(e.consumableNightPurchaseCosts.value);
						}
					}
				} else {
					listeners.Clear ();
					listeners.AddRange (uiContext.GetEntitiesWithConsumableNightPurchaseCostsStateListener (e.id.value));
					foreach (var listener in listeners) {
						if (listener.hasConsumableNightPurchaseCostsStateListener) {
							var view = listener.consumableNightPurchaseCostsStateListener.listener;  
							view.ConsumableNightPurchaseCostsRemoved ();
						}
					}
				}
			}
		}
	}
}
