/*
 * Gives each newly added pause listener the current pause state straight away. It does this by
 * handling the UI listener group's add event, which is subscribed in Initialize and released in
 * TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallPauseUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;

        public CallPauseUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.PauseUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Listeners added while the game is not paused receive no call, so only true is ever
            // sent from here.
            if (!coreContext.isPause)
                return;

            listener.pauseUniqueStateListener.listener.IsPauseChanged(true);
        }
    }
}
