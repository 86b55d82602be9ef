/*
 * Pushes the current grid size to each UI listener as soon as its entity joins the listener group,
 * so listeners created after the size was set still receive it. Initialize subscribes and TearDown
 * unsubscribes, so TearDown needs Initialize to have run first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGridSizeStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		private IGroup<UIEntity> listenerGroup;
		private CoreContext coreContext;
		private IContext<UIEntity> uiContext2;

		public CallGridSizeStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.GridSizeStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			// Nothing is sent when no core entity has the target id or that entity has no grid
			// size.
			var eventEntity = coreContext.GetEntityWithId(listener.gridSizeStateListener.targetEntityId);
			if (eventEntity != null && eventEntity.hasGridSize)
				listener.gridSizeStateListener.listener.GridSizeChanged(eventEntity.gridSize.value);
		}
	}
}
