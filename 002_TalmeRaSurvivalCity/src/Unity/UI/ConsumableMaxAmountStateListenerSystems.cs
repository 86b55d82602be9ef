/*
 * Keeps views bound to a core entity's ConsumableMaxAmount current. The notify system forwards
 * changes or removal to the listeners indexed by that entity's id, and the Call initialize system
 * seeds each new listener with the current value. Both run from one Systems group, notify first.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ConsumableMaxAmountStateListenerSystems:Systems
	{
		public ConsumableMaxAmountStateListenerSystems (CoreContext coreContext, UIContext uiContext2)
		{
			Add (new NotifyConsumableMaxAmountStateListenerOnChangeSystem (coreContext, uiContext2));
			Add (new CallConsumableMaxAmountStateListenerInitializeSystem (uiContext2, coreContext));
		}
	}

	public class NotifyConsumableMaxAmountStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;
		private readonly List<UIEntity> listeners = new List<UIEntity> ();

		public NotifyConsumableMaxAmountStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.ConsumableMaxAmount.AddedOrRemoved ());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// An Id is required because listeners are looked up by e.id.value.
			return entity.hasId;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (var e in entities) {
				// The entity appears once per run no matter how often the component changed, so
				// the branch follows the current state. For example, if it was removed then
				// re-added before Execute, listeners get Changed with the latest value.
				if (e.hasConsumableMaxAmount) {
					listeners.Clear ();
					// Copying into the reused list means that callbacks which change listener
					// components do not modify the collection being looped over.
					listeners.AddRange (uiContext.GetEntitiesWithConsumableMaxAmountStateListener (e.id.value));
					foreach (var listener in listeners) {
						// This skips listeners that lost their component during an earlier
						// callback in this loop.
						if (listener.hasConsumableMaxAmountStateListener) {
							var view = listener.consumableMaxAmountStateListener.listener;  
							view.ConsumableMaxAmountChanged(e.consumableMaxAmount.value);
						}
					}
				} else {
					listeners.Clear ();
					listeners.AddRange (uiContext.GetEntitiesWithConsumableMaxAmountStateListener (e.id.value));
					foreach (var listener in listeners) {
						if (listener.hasConsumableMaxAmountStateListener) {
							var view = listener.consumableMaxAmountStateListener.listener;  
							view.ConsumableMaxAmountRemoved ();
						}
					}
				}
			}
		}
	}
}
