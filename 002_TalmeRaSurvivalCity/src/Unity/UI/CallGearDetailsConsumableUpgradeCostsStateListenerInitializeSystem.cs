/*
 * Pushes a target entity's current upgrade costs to each listener the moment that listener joins
 * the costs-listener group, so a new view starts in sync. Targets are looked up by id in
 * uIContext, and listeners are watched in uiContext.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGearDetailsConsumableUpgradeCostsStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;
		IContext<UIEntity> uiContext;

		public CallGearDetailsConsumableUpgradeCostsStateListenerInitializeSystem(IContext<UIEntity> uiContext, UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			listenerGroup = uiContext.GetGroup(UIMatcher.GearDetailsConsumableUpgradeCostsStateListener);
			// Only entities added after this subscription trigger Execute; listeners already in
			// the group are not replayed.
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = uIContext.GetEntityWithId(listener.gearDetailsConsumableUpgradeCostsStateListener.targetEntityId);
			if (entity != null && entity.hasGearDetailsConsumableUpgradeCosts)
			{
				listener.gearDetailsConsumableUpgradeCostsStateListener.listener.GearDetailsConsumableUpgradeCostsChanged(entity.gearDetailsConsumableUpgradeCosts.costs);
			}
		}
	}
}
