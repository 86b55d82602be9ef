/*
 * Pushes the current LoadingBundles flag to each listener entity as it joins the
 * LoadingBundlesUniqueStateListener group. Initialize subscribes to the group's entity-added
 * event, and TearDown unsubscribes. The flag is read from uIContext, and only true is ever sent
 * here.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallLoadingBundlesUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {

        private IGroup<UIEntity> listenerGroup;
		private UIContext uIContext;
		private IContext<UIEntity> uiContext2;

        public CallLoadingBundlesUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.LoadingBundlesUniqueStateListener);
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
            // While the flag is clear the new listener gets no call.
            if (!uIContext.isLoadingBundles) return;
            listener.loadingBundlesUniqueStateListener.listener.IsLoadingBundlesChanged(true);
        }
    }
}
