/*
 * Relays gem components being added to or removed from core entities to every UI entity whose
 * gem-state listener targets that entity's id. A present gem sends its amount through GemChanged,
 * and an absent one sends GemRemoved.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGemStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		/// <summary>
		/// Reused instead of allocating per entity. It is cleared before each fill so the previous
		/// entity's listeners don't carry over.
		/// </summary>
		List<UIEntity> listeners = new List<UIEntity>();

		public NotifyGemStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Gem.AddedOrRemoved());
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
				// The branch is chosen by the entity's state when the system runs, not by which
				// event was collected. For example, entity id 7 holding 30 gems sends
				// GemChanged(30) to every listener keyed to 7.
				if (eventEntity.hasGem)
				{
					listeners.Clear();
					// Walking a copy keeps callbacks that change listener components from altering
					// the sequence mid-loop. The has-check skips listeners whose component an
					// earlier callback removed.
					listeners.AddRange(uiContext.GetEntitiesWithGemStateListener(eventEntity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasGemStateListener)
							listener.gemStateListener.listener.GemChanged(eventEntity.gem.amount);
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithGemStateListener(eventEntity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasGemStateListener)
							listener.gemStateListener.listener.GemRemoved();
					}
				}
			}
		}
	}
}
