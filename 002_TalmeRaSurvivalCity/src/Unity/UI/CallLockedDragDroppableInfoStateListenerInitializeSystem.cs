/*
 * Reports an already set locked-drag-droppable-info flag to each listener when it registers.
 * Initialize attaches the handler to the listener group's entity-added event and TearDown detaches
 * it and nulls the group. The handler looks up the target entity by the listener's target id.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallLockedDragDroppableInfoStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;
		IContext<UIEntity> uiContext2;

		public CallLockedDragDroppableInfoStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.LockedDragDroppableInfoStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= this.Execute;

			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{

			var currentEntity = this.uIContext.GetEntityWithId(listener.lockedDragDroppableInfoStateListener.targetEntityId);
			// The handler only ever passes true. When the target is gone or the flag is clear, it
			// stays silent.
			if (currentEntity == null || !currentEntity.isLockedDragDroppableInfo)
			{
				return;
			}

			listener.lockedDragDroppableInfoStateListener.listener.IsLockedDragDroppableInfoChanged(true);
		
		}
	}
}
