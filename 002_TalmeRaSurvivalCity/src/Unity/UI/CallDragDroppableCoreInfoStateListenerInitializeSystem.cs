/*
 * On registration, passes a drag-droppable listener the core entity id that its target already
 * holds, so the view starts in step with existing data. Listener entities come from uiContext2,
 * and targets are resolved by id in uIContext. The subscription made in Initialize is undone in
 * TearDown, which must come after it.
 */
using TalmeRa.SurvivalCity;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallDragDroppableCoreInfoStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallDragDroppableCoreInfoStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.DragDroppableCoreInfoStateListener);

            this.listenerGroup.OnEntityAdded += this.Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= this.Execute;

            this.listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = this.uIContext.GetEntityWithId(listener.dragDroppableCoreInfoStateListener.targetEntityId);

            if (targetEntity != null)
            {
				// No target, or a target without core info, means no call. The removed case is
				// reported only by the change system.
				if (targetEntity.hasDragDroppableCoreInfo)
                {

					listener.dragDroppableCoreInfoStateListener.listener.DragDroppableCoreInfoChanged(targetEntity.dragDroppableCoreInfo.coreEntityId);
                    
                }
            }
        }
    }
}
