/*
 * Gives each newly added CancelMissionUI listener the current flag at once, if the flag is set.
 * Initialize attaches the handler to the listener group and TearDown detaches it and clears the
 * field.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallCancelMissionUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem, ISystem {
        IGroup<UIEntity> listenerGroup;
        readonly UIContext uIContext;
        readonly IContext<UIEntity> uiContext2;

        public CallCancelMissionUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.CancelMissionUIUniqueStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {                    
            // A clear flag produces no call. The listener then learns of the flag only when the
            // change system reports it being set.
            if(false == uIContext.isCancelMissionUI)
            {
                return;
            }
            {
                listener.cancelMissionUIUniqueStateListener.listener.IsCancelMissionUIChanged(true);
            }
        }
    }
}
