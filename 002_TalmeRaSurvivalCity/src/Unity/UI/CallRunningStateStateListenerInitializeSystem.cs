/*
 * Reports the running-state flag of a listener's target core entity once, when the UI entity joins
 * the running-state listener group. The target is found through the id the listener holds, and
 * only that first value is sent here.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI 
{
    public class CallRunningStateStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;

        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallRunningStateStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.RunningStateStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }
    
        public void TearDown()
        {
            // Removing the handler here is needed only because Initialize added it; calling
            // TearDown without Initialize finds no group.
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = coreContext.GetEntityWithId(listener.runningStateStateListener.targetEntityId);
            // A clear flag or a missing target sends nothing, so only true is ever reported at
            // attach time.
            if (target != null && target.isRunningState) {
                listener.runningStateStateListener.listener.IsRunningStateChanged(true);
            }
        }
    }
}
