/*
 * Sends a newly created selection listener the current selected state of the core entity it
 * targets. Initialize subscribes to additions to the listener group and TearDown unsubscribes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSelectedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallSelectedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SelectedStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // The target is looked up by the id stored on the listener. An unknown id gives null,
            // and the listener gets no call.
            var targetEntity = coreContext.GetEntityWithId(listener.selectedStateListener.targetEntityId);
            if (targetEntity == null)
            {
                return;
            }

            // Only true is pushed here. An unselected target produces no call at all.
            if (targetEntity.isSelected)
            {
                listener.selectedStateListener.listener.IsSelectedChanged(true);
            }
        }
    }
}
