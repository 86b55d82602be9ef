/*
 * Sends Costs changes and removals on identified core entities to the views registered for each
 * entity's id. Paired with the Call initialize system, a view receives the current costs when it
 * registers and every later update.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CostsStateListenerSystems:Systems
	{
		public CostsStateListenerSystems (CoreContext coreContext, UIContext uiContext2)
		{
			Add (new NotifyCostsStateListenerOnChangeSystem (coreContext, uiContext2));
			Add (new CallCostsStateListenerInitializeSystem (uiContext2, coreContext));
		}
	}

	public class NotifyCostsStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;
		private readonly List<UIEntity> listeners = new List<UIEntity> ();

		public NotifyCostsStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.Costs.AddedOrRemoved ());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// The lookup key is e.id.value, so an Id is required.
			return entity.hasId;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (var e in entities) {
				// One entry per entity per run, so the present state decides the call. For
				// example, Costs replaced twice in a frame yields a single CostsChanged with the
				// last value.
				if (e.hasCosts) {
					listeners.Clear ();
					// The copy protects the iteration from callbacks that add or remove listener
					// components.
					listeners.AddRange (uiContext.GetEntitiesWithCostsStateListener (e.id.value));
					foreach (var listener in listeners) {
						// This skips a listener stripped of its component earlier in this loop.
						if (listener.hasCostsStateListener) {
							var view = listener.costsStateListener.listener;  
							view.CostsChanged(e.costs.value);
						}
					}
				} else {
					listeners.Clear ();
					listeners.AddRange (uiContext.GetEntitiesWithCostsStateListener (e.id.value));
					foreach (var listener in listeners) {
						if (listener.hasCostsStateListener) {
							var view = listener.costsStateListener.listener;  
							view.CostsRemoved ();
						}
					}
				}
			}
		}
	}
}
