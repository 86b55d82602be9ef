/*
 * Relays grid-size components being added to or removed from core entities to every UI entity
 * whose grid-size listener targets that entity's id. A present size is sent through
 * GridSizeChanged with its value, and an absent one through GridSizeRemoved.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGridSizeStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		/// <summary>
		/// Reused instead of allocating per entity. It is cleared before each fill so the previous
		/// entity's listeners don't carry over.
		/// </summary>
		List<UIEntity> listeners = new List<UIEntity>();

		public NotifyGridSizeStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.GridSize.AddedOrRemoved());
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
				// The branch follows the entity's state when the system runs. A size added and
				// then removed before then goes down the removal path.
				if (eventEntity.hasGridSize)
				{
					listeners.Clear();
					// Walking a copy keeps callbacks that change listener components from altering
					// the sequence mid-loop. The has-check skips listeners whose component an
					// earlier callback removed.
					listeners.AddRange(uiContext.GetEntitiesWithGridSizeStateListener(eventEntity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasGridSizeStateListener)
							listener.gridSizeStateListener.listener.GridSizeChanged(eventEntity.gridSize.value);
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithGridSizeStateListener(eventEntity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasGridSizeStateListener)
							listener.gridSizeStateListener.listener.GridSizeRemoved();
					}
				}
			}
		}
	}
}
