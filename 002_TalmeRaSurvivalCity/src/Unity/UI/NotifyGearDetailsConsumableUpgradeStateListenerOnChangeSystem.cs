/*
 * Forwards consumable-upgrade changes on id-bearing entities to listeners indexed by that id in
 * uiContext. A present component sends Changed with its templateId and order; an absent one sends
 * Removed. Listeners are copied into a reused buffer before any call, so callbacks may add or
 * remove listener components without breaking the loop.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGearDetailsConsumableUpgradeStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;
		readonly List<UIEntity> listeners = new List<UIEntity>();

		public NotifyGearDetailsConsumableUpgradeStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.GearDetailsConsumableUpgrade.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// Entities lacking an id are dropped, since listeners are looked up only by id.
			return entity.hasId;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				// The current state decides the call, so an upgrade removed after being added in
				// the same batch reaches listeners only as Removed.
				if (entity.hasGearDetailsConsumableUpgrade)
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithGearDetailsConsumableUpgradeStateListener(entity.id.value));
					foreach (var listenerEntity in listeners)
					{
						if (listenerEntity.hasGearDetailsConsumableUpgradeStateListener)
						{
							listenerEntity.gearDetailsConsumableUpgradeStateListener.listener.GearDetailsConsumableUpgradeChanged(entity.gearDetailsConsumableUpgrade.templateId, entity.gearDetailsConsumableUpgrade.order);
						}
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithGearDetailsConsumableUpgradeStateListener(entity.id.value));
					foreach (var listenerEntity in listeners)
					{
						// Re-tested because an earlier callback may have stripped this listener's
						// component.
						if (listenerEntity.hasGearDetailsConsumableUpgradeStateListener)
						{
							listenerEntity.gearDetailsConsumableUpgradeStateListener.listener.GearDetailsConsumableUpgradeRemoved();
						}
					}
				}
			}
		}
	}
}
