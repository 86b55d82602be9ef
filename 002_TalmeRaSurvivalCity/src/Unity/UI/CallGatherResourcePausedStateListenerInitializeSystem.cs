/*
 * Pushes the current gather-resource-paused flag to each UI listener as soon as its entity joins
 * the listener group, so a listener registered after the flag was set still learns of it.
 * Initialize subscribes to the group and TearDown unsubscribes, so TearDown needs Initialize to
 * have run first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGatherResourcePausedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		private IGroup<UIEntity> listenerGroup;
		private CoreContext coreContext;
		private IContext<UIEntity> uiContext2;

		public CallGatherResourcePausedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.GatherResourcePausedStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			// Sends only true. If no core entity has the target id, or its flag is unset, no call
			// is made.
			var eventEntity = coreContext.GetEntityWithId(listener.gatherResourcePausedStateListener.targetEntityId);
			if (eventEntity != null && eventEntity.isGatherResourcePaused)
				listener.gatherResourcePausedStateListener.listener.IsGatherResourcePausedChanged(true);
		}
	}
}
