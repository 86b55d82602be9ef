/*
 * Tells a newly added selected-consumable listener true if its target, looked up by id in
 * uIContext, is currently flagged selected. The handler is attached in Initialize and detached in
 * TearDown, which also clears the group reference.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGearDetailsSelectedConsumableStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;
		IContext<UIEntity> uiContext;

		public CallGearDetailsSelectedConsumableStateListenerInitializeSystem(IContext<UIEntity> uiContext, UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			listenerGroup = uiContext.GetGroup(UIMatcher.GearDetailsSelectedConsumableStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = uIContext.GetEntityWithId(listener.gearDetailsSelectedConsumableStateListener.targetEntityId);
			// An unselected or missing target produces no call, not a false.
			if (entity != null && entity.isGearDetailsSelectedConsumable)
			{
				listener.gearDetailsSelectedConsumableStateListener.listener.IsGearDetailsSelectedConsumableChanged(true);
			}
		}
	}
}
