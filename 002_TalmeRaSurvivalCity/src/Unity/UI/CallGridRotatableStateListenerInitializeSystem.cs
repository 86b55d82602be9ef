/*
 * Pushes the grid-rotatable flag to each UI listener as soon as its entity joins the listener
 * group, so late listeners still see a flag that is already set. Initialize subscribes and
 * TearDown unsubscribes, so TearDown needs Initialize to have run first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGridRotatableStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		private IGroup<UIEntity> listenerGroup;
		private CoreContext coreContext;
		private IContext<UIEntity> uiContext2;

		public CallGridRotatableStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.GridRotatableStateListener);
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
			var eventEntity = coreContext.GetEntityWithId(listener.gridRotatableStateListener.targetEntityId);
			if (eventEntity != null && eventEntity.isGridRotatable)
				listener.gridRotatableStateListener.listener.IsGridRotatableChanged(true);
		}
	}
}
