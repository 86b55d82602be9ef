/*
 * Gives a newly added required-player-level listener the target's current level right away, rather
 * than waiting for the next change. Initialize subscribes to the listener group in uiContext, and
 * Execute resolves the target in uIContext. TearDown unsubscribes and nulls the group, so calling
 * it before Initialize would throw.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGearDetailsConsumableUpgradeRequiredPlayerLevelStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;
		IContext<UIEntity> uiContext;

		public CallGearDetailsConsumableUpgradeRequiredPlayerLevelStateListenerInitializeSystem(IContext<UIEntity> uiContext, UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			listenerGroup = uiContext.GetGroup(UIMatcher.GearDetailsConsumableUpgradeRequiredPlayerLevelStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = uIContext.GetEntityWithId(listener.gearDetailsConsumableUpgradeRequiredPlayerLevelStateListener.targetEntityId);
			// A missing target, or one without the level component, produces no call at all.
			if (entity != null && entity.hasGearDetailsConsumableUpgradeRequiredPlayerLevel)
			{
				listener.gearDetailsConsumableUpgradeRequiredPlayerLevelStateListener.listener.GearDetailsConsumableUpgradeRequiredPlayerLevelChanged(entity.gearDetailsConsumableUpgradeRequiredPlayerLevel.requiredPlayerLevel);
			}
		}
	}
}
