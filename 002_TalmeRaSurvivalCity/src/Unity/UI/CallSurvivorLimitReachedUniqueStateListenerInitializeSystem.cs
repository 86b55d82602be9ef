/*
 * Tells each UI listener added to the limit-reached listener group whether the single core
 * survivor-limit flag is already set, so a new view starts from the current state. TearDown
 * releases the subscription made in Initialize and needs Initialize to have run first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorLimitReachedUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        readonly CoreContext coreContext;
        readonly IContext<UIEntity> uiContext2;

        public CallSurvivorLimitReachedUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorLimitReachedUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Only a set flag is reported, and always as true; a clear flag sends nothing, so the
            // listener must start as not reached.
            if (!coreContext.isSurvivorLimitReached) return;
            listener.survivorLimitReachedUniqueStateListener.listener.IsSurvivorLimitReachedChanged(true);
        }
    }
}
