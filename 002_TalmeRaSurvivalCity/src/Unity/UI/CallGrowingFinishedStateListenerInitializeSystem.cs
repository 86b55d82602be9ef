/*
 * Pushes the growing-finished flag to each UI listener as soon as its entity joins the listener
 * group, so listeners created after growth finished still see it. Initialize subscribes and
 * TearDown unsubscribes, so TearDown needs Initialize to have run first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGrowingFinishedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		private IGroup<UIEntity> listenerGroup;
		private CoreContext coreContext;
		private IContext<UIEntity> uiContext2;

		public CallGrowingFinishedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.GrowingFinishedStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			// Only the set case is pushed, as true. An unknown id or an unset flag sends nothing.
			var eventEntity = coreContext.GetEntityWithId(listener.growingFinishedStateListener.targetEntityId);
			if (eventEntity != null && eventEntity.isGrowingFinished)
				listener.growingFinishedStateListener.listener.IsGrowingFinishedChanged(true);
		}
	}
}
