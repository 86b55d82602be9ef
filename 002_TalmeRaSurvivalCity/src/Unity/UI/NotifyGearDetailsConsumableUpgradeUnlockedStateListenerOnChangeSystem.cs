/*
 * Reports the current unlocked flag, true or false, to each listener bound to the id of any entity
 * whose flag was set or cleared. One call covers both directions, so there is no separate removal
 * path.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGearDetailsConsumableUpgradeUnlockedStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;

		public NotifyGearDetailsConsumableUpgradeUnlockedStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.GearDetailsConsumableUpgradeUnlocked.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// Entities without an id have no listeners to look up and are skipped.
			return entity.hasId;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				// Copying the index result first lets callbacks change listener components while
				// the loop runs.
				var listeners = new List<UIEntity>(uiContext.GetEntitiesWithGearDetailsConsumableUpgradeUnlockedStateListener(entity.id.value));
				foreach (var listenerEntity in listeners)
				{
					// Skips listeners that an earlier callback in this loop already detached.
					if (listenerEntity.hasGearDetailsConsumableUpgradeUnlockedStateListener)
					{
						listenerEntity.gearDetailsConsumableUpgradeUnlockedStateListener.listener.IsGearDetailsConsumableUpgradeUnlockedChanged(entity.isGearDetailsConsumableUpgradeUnlocked);
					}
				}
			}
		}
	}
}
