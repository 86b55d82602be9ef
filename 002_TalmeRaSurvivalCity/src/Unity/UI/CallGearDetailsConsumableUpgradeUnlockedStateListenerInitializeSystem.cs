/*
 * When a listener enters the unlocked-listener group, this checks its target in uIContext and
 * reports true at once if the target is flagged unlocked. The subscription lasts from Initialize
 * until TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGearDetailsConsumableUpgradeUnlockedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;
		IContext<UIEntity> uiContext;

		public CallGearDetailsConsumableUpgradeUnlockedStateListenerInitializeSystem(IContext<UIEntity> uiContext, UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			listenerGroup = uiContext.GetGroup(UIMatcher.GearDetailsConsumableUpgradeUnlockedStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = uIContext.GetEntityWithId(listener.gearDetailsConsumableUpgradeUnlockedStateListener.targetEntityId);
			// Only the true case is pushed; a locked or missing target triggers no call, so a
			// listener added for a locked target hears nothing until the flag changes.
			if (entity != null && entity.isGearDetailsConsumableUpgradeUnlocked)
			{
				listener.gearDetailsConsumableUpgradeUnlockedStateListener.listener.IsGearDetailsConsumableUpgradeUnlockedChanged(true);
			}
		}
	}
}
