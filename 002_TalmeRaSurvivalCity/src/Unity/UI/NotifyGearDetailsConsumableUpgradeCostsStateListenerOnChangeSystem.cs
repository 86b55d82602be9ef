/*
 * Reacts to upgrade costs being gained or lost on entities in the target context and forwards the
 * result to every listener indexed under that entity's id in uiContext. An entity still holding
 * the component sends Changed with its costs; one that lost it sends Removed.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGearDetailsConsumableUpgradeCostsStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;
		/// <summary>
		/// A reused buffer that copies listeners out of the id index before any callback runs, so a
		/// callback that adds or removes listener components cannot disturb the loop.
		/// </summary>
		readonly List<UIEntity> listeners = new List<UIEntity>();

		public NotifyGearDetailsConsumableUpgradeCostsStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.GearDetailsConsumableUpgradeCosts.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// Entities without an id cannot be matched to listeners, so they are skipped.
			return entity.hasId;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				if (entity.hasGearDetailsConsumableUpgradeCosts)
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithGearDetailsConsumableUpgradeCostsStateListener(entity.id.value));
					foreach (var listenerEntity in listeners)
					{
						// Rechecked because an earlier callback in this loop may have removed this
						// listener's component.
						if (listenerEntity.hasGearDetailsConsumableUpgradeCostsStateListener)
						{
							listenerEntity.gearDetailsConsumableUpgradeCostsStateListener.listener.GearDetailsConsumableUpgradeCostsChanged(entity.gearDetailsConsumableUpgradeCosts.costs);
						}
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithGearDetailsConsumableUpgradeCostsStateListener(entity.id.value));
					foreach (var listenerEntity in listeners)
					{
						if (listenerEntity.hasGearDetailsConsumableUpgradeCostsStateListener)
						{
							listenerEntity.gearDetailsConsumableUpgradeCostsStateListener.listener.GearDetailsConsumableUpgradeCostsRemoved();
						}
					}
				}
			}
		}
	}
}
