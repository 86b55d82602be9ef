/*
 * Tells a newly added FocusStateListener at once if its target core entity already has the Focus
 * flag; NotifyFocusStateListenerOnChangeSystem reports later flips in both directions. Initialize
 * subscribes to the listener group, and TearDown, which must come after it, unsubscribes.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    public class CallFocusStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;

        private CoreContext coreContext;

        private IContext<UIEntity> uiContext;

        public CallFocusStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext.GetGroup(UIMatcher.FocusStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = this.coreContext.GetEntityWithId(listener.focusStateListener.targetEntityId);
            // An unfocused or unknown target produces no call, so false is never sent from here.
            if (entity != null && entity.isFocus)
            {
                listener.focusStateListener.listener.IsFocusChanged(true);
            }
        }
    }
}
