/*
 * When core entities gain or lose the Angry flag, each UI listener registered under that entity's
 * id is sent the flag's current value. Both gain and loss go through IsAngryChanged, as true or
 * false.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Notifies the target listener implementing IAngryListener
	/// when the targeted given Angry was added or removed, 
	/// </summary>
	public class NotifyAngryStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;
		

		public NotifyAngryStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.Angry.AddedOrRemoved ());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// Entities without an Id are dropped, since the listener lookup needs the id value.
			return entity.hasId;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (CoreEntity entity in entities) {

				// A fresh copy of the lookup is made for each entity, so callbacks that add or
				// remove listeners cannot change the loop's list.
				var listeners = new List<UIEntity>( uiContext.GetEntitiesWithAngryStateListener (entity.id.value));

				foreach (UIEntity listener in listeners) {
					if (listener.hasAngryStateListener) {

						// The flag is read when Execute runs. Set then cleared in one frame, it is
						// reported as false.
						listener.angryStateListener.listener.IsAngryChanged (entity.isAngry);

					}
				}
			}
		}
	}
}
