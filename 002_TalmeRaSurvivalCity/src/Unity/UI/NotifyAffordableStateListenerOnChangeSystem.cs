/*
 * When core entities gain or lose the Affordable flag, each UI listener registered under that
 * entity's id is sent the flag's current value. A gain and a loss go through the same call,
 * carrying true or false.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Notifies the target listener implementing IAffordableListener
	/// when the targeted given Affordable was added or removed, 
	/// </summary>
	public class NotifyAffordableStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		public NotifyAffordableStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.Affordable.AddedOrRemoved ());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// Entities without an Id are dropped, because listeners are looked up by id value.
			return entity.hasId;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (CoreEntity entity in entities) {

				// The lookup is copied into a new list, so a callback that adds or removes
				// listeners cannot alter the collection being looped over.
				var listeners = new List<UIEntity>( uiContext.GetEntitiesWithAffordableStateListener (entity.id.value));

				foreach (UIEntity listener in listeners) {
					// A listener whose component was removed by an earlier callback in this loop
					// is skipped.
					if (listener.hasAffordableStateListener) {

						// The value is read at execution time, not from the event. A flag added
						// then removed within one frame is reported as false.
						listener.affordableStateListener.listener.IsAffordableChanged (entity.isAffordable);

					}
				}
			}
		}
	}
}
