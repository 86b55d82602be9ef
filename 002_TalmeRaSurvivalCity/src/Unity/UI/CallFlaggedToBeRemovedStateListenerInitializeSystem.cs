/*
 * When a UI entity gains FlaggedToBeRemovedStateListener, it is told at once if its target core
 * entity is already flagged, so it need not wait for a change;
 * NotifyFlaggedToBeRemovedStateListenerOnChangeSystem reports later flips. TearDown must follow
 * Initialize, since it dereferences the group before clearing it.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    public class CallFlaggedToBeRemovedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;

        private CoreContext coreContext;

        private IContext<UIEntity> uiContext;

        public CallFlaggedToBeRemovedStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext.GetGroup(UIMatcher.FlaggedToBeRemovedStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = this.coreContext.GetEntityWithId(listener.flaggedToBeRemovedStateListener.targetEntityId);
            // Only a flagged target produces a call, and that call always passes true; an
            // unflagged or missing target leaves the listener untouched.
            if (entity != null && entity.isFlaggedToBeRemoved)
            {
                listener.flaggedToBeRemovedStateListener.listener.IsFlaggedToBeRemovedChanged(true);
            }
        }
    }
}
