/*
 * Relays the grid-locked flag being set or cleared on core entities to every UI listener targeting
 * that entity's id, sending the flag's value at the time the system runs.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGridLockedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		public NotifyGridLockedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.GridLocked.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			// Entities without an id are dropped, because the id is the key used to find
			// listeners.
			return entity.hasId;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach (var eventEntity in entities)
			{
				// A new copy for each entity lets callbacks change listener components without
				// disturbing the loop. A cleared flag arrives as false.
				var listeners = new List<UIEntity>(uiContext.GetEntitiesWithGridLockedStateListener(eventEntity.id.value));
				foreach (var listener in listeners)
				{
					if (listener.hasGridLockedStateListener)
						listener.gridLockedStateListener.listener.IsGridLockedChanged(eventEntity.isGridLocked);
				}
			}
		}
	}
}
