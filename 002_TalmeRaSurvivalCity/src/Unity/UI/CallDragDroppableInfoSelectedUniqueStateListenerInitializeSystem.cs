/*
 * Lets a newly registered listener know at once that drag-droppable info is already selected,
 * reading the flag from the context rather than from a target entity. Initialize attaches the
 * handler to the listener group. TearDown detaches it and clears the group, so it must run after
 * Initialize.
 */
using TalmeRa.SurvivalCity;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallDragDroppableInfoSelectedUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallDragDroppableInfoSelectedUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.DragDroppableInfoSelectedUniqueStateListener);

            this.listenerGroup.OnEntityAdded += this.Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= this.Execute;

            this.listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // An unselected state sends no call; listeners learn of it only from the change
            // system.
            if (!this.uIContext.isDragDroppableInfoSelected)
            {
                return;
            }
            else
            {
                listener.dragDroppableInfoSelectedUniqueStateListener.listener.IsDragDroppableInfoSelectedChanged(true);
            }
        }
    }
}
