/*
 * Pushes the current growing state, its start and end time, to each UI listener as soon as its
 * entity joins the listener group, so late listeners can still show progress. Initialize
 * subscribes and TearDown unsubscribes, so TearDown needs Initialize to have run first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGrowingStateStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		private IGroup<UIEntity> listenerGroup;
		private CoreContext coreContext;
		private IContext<UIEntity> uiContext2;

		public CallGrowingStateStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.GrowingStateStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			// Nothing is sent when no core entity has the target id or that entity has no growing
			// state.
			var eventEntity = coreContext.GetEntityWithId(listener.growingStateStateListener.targetEntityId);
			if (eventEntity != null && eventEntity.hasGrowingState)
				listener.growingStateStateListener.listener.GrowingStateChanged(eventEntity.growingState.startTime, eventEntity.growingState.endTime);
		}
	}
}
