/*
 * Watches the required-player-level component on entities with an id and notifies the listeners
 * indexed under that id in uiContext. If the component is present at execution time, listeners get
 * Changed with the level; if it was removed, they get Removed with no value. Because the current
 * state is read when the system runs, a level set and then removed in one batch is reported only
 * as Removed.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGearDetailsConsumableUpgradeRequiredPlayerLevelStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;
		/// <summary>
		/// Shared buffer, cleared before each fill, that holds a copy of the index result so
		/// callbacks can change listener components without breaking iteration.
		/// </summary>
		readonly List<UIEntity> listeners = new List<UIEntity>();

		public NotifyGearDetailsConsumableUpgradeRequiredPlayerLevelStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.GearDetailsConsumableUpgradeRequiredPlayerLevel.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// Without an id there is no index key to find listeners by.
			return entity.hasId;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				// Picks the branch from the entity's state now, not from which event queued it.
				if (entity.hasGearDetailsConsumableUpgradeRequiredPlayerLevel)
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener(entity.id.value));
					foreach (var listenerEntity in listeners)
					{
						// Guards against a listener whose component an earlier callback in this
						// loop already removed.
						if (listenerEntity.hasGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener)
						{
							listenerEntity.gearDetailsConsumableUpgradeRequiredPlayerLevelStateListener.listener.GearDetailsConsumableUpgradeRequiredPlayerLevelChanged(entity.gearDetailsConsumableUpgradeRequiredPlayerLevel.requiredPlayerLevel);
						}
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener(entity.id.value));
					foreach (var listenerEntity in listeners)
					{
						if (listenerEntity.hasGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener)
						{
							listenerEntity.gearDetailsConsumableUpgradeRequiredPlayerLevelStateListener.listener.GearDetailsConsumableUpgradeRequiredPlayerLevelRemoved();
						}
					}
				}
			}
		}
	}
}
