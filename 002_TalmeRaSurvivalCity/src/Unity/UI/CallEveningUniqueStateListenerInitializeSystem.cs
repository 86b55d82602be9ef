/*
 * When a UI entity gains EveningUniqueStateListener, it is told right away if the core context is
 * currently in evening; NotifyEveningUniqueStateListenerOnChangeSystem reports later toggles. The
 * subscription lasts from Initialize to TearDown.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    public class CallEveningUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;

        private CoreContext coreContext;

        private IContext<UIEntity> uiContext;

        public CallEveningUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext.GetGroup(UIMatcher.EveningUniqueStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Only the true case is pushed here, so a new listener hears nothing until evening
            // begins.
            if (!this.coreContext.isEvening)
                return;

            listener.eveningUniqueStateListener.listener.IsEveningChanged(true);
        }
    }
}
