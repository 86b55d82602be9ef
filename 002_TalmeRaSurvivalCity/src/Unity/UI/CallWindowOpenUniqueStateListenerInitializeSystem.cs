/*
 * Sends true to each listener that joins the window-open listener group while the window-open flag
 * is set. Initialize subscribes to the group's entity-added event. TearDown, which needs
 * Initialize to have run, unsubscribes and clears the group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallWindowOpenUniqueStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallWindowOpenUniqueStateListenerInitializeSystem(
            IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.WindowOpenUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var isExist = uIContext
                .isWindowOpen;
            // With the flag clear there is no call at all, not a call with false.
            if (!isExist)
                return;
            
            listener.windowOpenUniqueStateListener.listener
                .IsWindowOpenChanged(true);
        }
    }
}
