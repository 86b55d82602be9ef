/*
 * Hands each listener entity joining the LoadingProcessUniqueStateListener group the current
 * coreTickBuffer. The value comes from the single entity in uIContext that carries LoadingProcess.
 * Initialize subscribes to the group's entity-added event, and TearDown unsubscribes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallLoadingProcessUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {

        private IGroup<UIEntity> listenerGroup;
		private UIContext uIContext;
		private IContext<UIEntity> uiContext2;

        public CallLoadingProcessUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.LoadingProcessUniqueStateListener);
            // Only entities that enter the group after this subscription trigger the handler.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
			var singleEntity = uIContext.loadingProcessEntity;
			// With no LoadingProcess entity the listener gets no call at registration.
			if (singleEntity == null) return;
            listener.loadingProcessUniqueStateListener.listener.LoadingProcessChanged(singleEntity.loadingProcess.coreTickBuffer);
        }
    }
}
