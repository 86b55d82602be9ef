/*
 * Hands each listener entity joining the LoadingProcessProgressUniqueStateListener group the
 * current loading progress. The value comes from the single entity in uIContext that carries
 * LoadingProcessProgress. Initialize subscribes to the group's entity-added event, and TearDown
 * unsubscribes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallLoadingProcessProgressUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {

        private IGroup<UIEntity> listenerGroup;
		private UIContext uIContext;
		private IContext<UIEntity> uiContext2;

        public CallLoadingProcessProgressUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.LoadingProcessProgressUniqueStateListener);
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
			// This is the unique entity holding the component, or null when none has it.
			var singleEntity = uIContext.loadingProcessProgressEntity;
			// With no progress entity the listener gets no call at registration.
			if (singleEntity == null) return;
            listener.loadingProcessProgressUniqueStateListener.listener.LoadingProcessProgressChanged(singleEntity.loadingProcessProgress.progress);
        }
    }
}
