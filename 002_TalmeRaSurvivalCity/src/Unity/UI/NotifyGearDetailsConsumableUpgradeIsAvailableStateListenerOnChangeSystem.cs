/*
 * Whenever the is-available flag is set or cleared on an entity with an id, this reports the
 * flag's current value to each listener bound to that id. If the flag is set and then cleared
 * within one batch, listeners hear once, and they hear false.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGearDetailsConsumableUpgradeIsAvailableStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;

		public NotifyGearDetailsConsumableUpgradeIsAvailableStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.GearDetailsConsumableUpgradeIsAvailable.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.hasId;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				// A fresh copy for each entity keeps the loop stable if a callback changes the
				// index.
				var listeners = new List<UIEntity>(uiContext.GetEntitiesWithGearDetailsConsumableUpgradeIsAvailableStateListener(entity.id.value));
				foreach (var listenerEntity in listeners)
				{
					// Skips listeners whose component was removed by an earlier callback in this
					// pass.
					if (listenerEntity.hasGearDetailsConsumableUpgradeIsAvailableStateListener)
					{
						listenerEntity.gearDetailsConsumableUpgradeIsAvailableStateListener.listener.IsGearDetailsConsumableUpgradeIsAvailableChanged(entity.isGearDetailsConsumableUpgradeIsAvailable);
					}
				}
			}
		}
	}
}
