/*
 * When a listener joins the is-available listener group, this looks up its target by id in
 * uIContext and tells the listener true if the target carries the flag. Initialize must run before
 * TearDown, which unsubscribes and drops the group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGearDetailsConsumableUpgradeIsAvailableStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;
		IContext<UIEntity> uiContext;

		public CallGearDetailsConsumableUpgradeIsAvailableStateListenerInitializeSystem(IContext<UIEntity> uiContext, UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			listenerGroup = uiContext.GetGroup(UIMatcher.GearDetailsConsumableUpgradeIsAvailableStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = uIContext.GetEntityWithId(listener.gearDetailsConsumableUpgradeIsAvailableStateListener.targetEntityId);
			// An unset flag or a missing target sends nothing, so the listener keeps whatever
			// state it started with.
			if (entity != null && entity.isGearDetailsConsumableUpgradeIsAvailable)
			{
				listener.gearDetailsConsumableUpgradeIsAvailableStateListener.listener.IsGearDetailsConsumableUpgradeIsAvailableChanged(true);
			}
		}
	}
}
