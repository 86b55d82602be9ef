/*
 * When core entities gain or lose the AtInvalidDropPosition flag, each UI listener registered
 * under that entity's id is sent the flag's current value. Setting and clearing the flag both
 * reach IsAtInvalidDropPositionChanged, carrying true or false.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Notifies the target listener implementing IAtInvalidDropPositionListener
	/// when the targeted given AtInvalidDropPosition was added or removed, 
	/// </summary>
	public class NotifyAtInvalidDropPositionStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		public NotifyAtInvalidDropPositionStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.AtInvalidDropPosition.AddedOrRemoved ());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// The listener lookup uses the id value, so entities lacking an Id are filtered out.
			return entity.hasId;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (CoreEntity entity in entities) {

				// The lookup result is copied into a new list, so callbacks that register or
				// unregister listeners cannot alter what this loop iterates.
				var listeners = new List<UIEntity>( uiContext.GetEntitiesWithAtInvalidDropPositionStateListener (entity.id.value));

				foreach (UIEntity listener in listeners) {
					// This skips a listener whose component an earlier callback in this loop
					// removed.
					if (listener.hasAtInvalidDropPositionStateListener) {

						// The flag is read at execution time. Cleared then set again within one
						// frame, it is reported as true.
						listener.atInvalidDropPositionStateListener.listener.IsAtInvalidDropPositionChanged (entity.isAtInvalidDropPosition);

					}
				}
			}
		}
	}
}
