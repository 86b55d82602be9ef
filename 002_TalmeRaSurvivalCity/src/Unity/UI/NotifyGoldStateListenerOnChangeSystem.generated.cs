/*
 * Relays gold components being added to or removed from core entities to every UI entity whose
 * gold-state listener targets that entity's id. A present gold component sends its amount through
 * GoldChanged, and an absent one sends GoldRemoved.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGoldStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		/// <summary>
		/// Reused instead of allocating per entity. It is cleared before each fill so the previous
		/// entity's listeners don't carry over.
		/// </summary>
		List<UIEntity> listeners = new List<UIEntity>();

		public NotifyGoldStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Gold.AddedOrRemoved());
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
				// The branch is chosen by current state. For example, entity id 7 holding 50 gold
				// sends GoldChanged(50) to every listener keyed to 7.
				if (eventEntity.hasGold)
				{
					listeners.Clear();
					// Walking a copy keeps callbacks that change listener components from altering
					// the sequence mid-loop. The has-check skips listeners whose component an
					// earlier callback removed.
					listeners.AddRange(uiContext.GetEntitiesWithGoldStateListener(eventEntity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasGoldStateListener)
							listener.goldStateListener.listener.GoldChanged(eventEntity.gold.amount);
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithGoldStateListener(eventEntity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasGoldStateListener)
							listener.goldStateListener.listener.GoldRemoved();
					}
				}
			}
		}
	}
}
