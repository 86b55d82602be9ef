/*
 * Relays growing-state components being added to or removed from core entities to every UI entity
 * whose growing-state listener targets that entity's id. A present state sends its start and end
 * time through GrowingStateChanged, and an absent one sends GrowingStateRemoved.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGrowingStateStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		/// <summary>
		/// Reused instead of allocating per entity. It is cleared before each fill so the previous
		/// entity's listeners don't carry over.
		/// </summary>
		List<UIEntity> listeners = new List<UIEntity>();

		public NotifyGrowingStateStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.GrowingState.AddedOrRemoved());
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
				// The branch follows the entity's state when the system runs. Both times are read
				// from that same current component, so listeners get a matching pair.
				if (eventEntity.hasGrowingState)
				{
					listeners.Clear();
					// Walking a copy keeps callbacks that change listener components from altering
					// the sequence mid-loop. The has-check skips listeners whose component an
					// earlier callback removed.
					listeners.AddRange(uiContext.GetEntitiesWithGrowingStateStateListener(eventEntity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasGrowingStateStateListener)
							listener.growingStateStateListener.listener.GrowingStateChanged(eventEntity.growingState.startTime, eventEntity.growingState.endTime);
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithGrowingStateStateListener(eventEntity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasGrowingStateStateListener)
							listener.growingStateStateListener.listener.GrowingStateRemoved();
					}
				}
			}
		}
	}
}
