/*
 * Sends a target's current consumable upgrade, as its templateId and order, to each listener when
 * that listener joins the consumable-upgrade listener group. Listeners sit in uiContext and
 * targets are found by id in uIContext. Only additions made after Initialize are seen.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGearDetailsConsumableUpgradeStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;
		IContext<UIEntity> uiContext;

		public CallGearDetailsConsumableUpgradeStateListenerInitializeSystem(IContext<UIEntity> uiContext, UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			listenerGroup = uiContext.GetGroup(UIMatcher.GearDetailsConsumableUpgradeStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = uIContext.GetEntityWithId(listener.gearDetailsConsumableUpgradeStateListener.targetEntityId);
			// Nothing is sent when the target is gone or lacks the upgrade component.
			if (entity != null && entity.hasGearDetailsConsumableUpgrade)
			{
				listener.gearDetailsConsumableUpgradeStateListener.listener.GearDetailsConsumableUpgradeChanged(entity.gearDetailsConsumableUpgrade.templateId, entity.gearDetailsConsumableUpgrade.order);
			}
		}
	}
}
