/*
 * Tells each per-entity BeingDragged listener added after Initialize that the entity it watches is
 * already being dragged, found through the target id in its listener component.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallBeingDraggedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallBeingDraggedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.BeingDraggedStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            // Unsubscribes before dropping the group so no handler stays attached.
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = uIContext.GetEntityWithId(listener.beingDraggedStateListener.targetEntityId);
            // Nothing is sent for a missing target or one not being dragged, so false never comes
            // from here.
            if (targetEntity != null && targetEntity.isBeingDragged)
            {
                listener.beingDraggedStateListener.listener.IsBeingDraggedChanged(true);
            }
        }
    }
}
