/*
 * Pushes the current LoadingProcessCompleted flag to each listener entity as it joins the
 * LoadingProcessCompletedUniqueStateListener group. Initialize subscribes to the group's
 * entity-added event, and TearDown unsubscribes. The flag is read from uIContext, and only true is
 * ever sent here.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallLoadingProcessCompletedUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {

        private IGroup<UIEntity> listenerGroup;
		private UIContext uIContext;
		private IContext<UIEntity> uiContext2;

        public CallLoadingProcessCompletedUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.LoadingProcessCompletedUniqueStateListener);
            // Only entities that enter the group after this subscription trigger the handler.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            // TearDown depends on Initialize having run first, because listenerGroup is only
            // assigned there.
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // While the flag is clear the new listener gets no call.
            if (!uIContext.isLoadingProcessCompleted) return;
            listener.loadingProcessCompletedUniqueStateListener.listener.IsLoadingProcessCompletedChanged(true);
        }
    }
}
