/*
 * Pushes the current building duration to each DurationForBuildingInfo unique listener as it
 * enters its group. The handler is subscribed in Initialize and unsubscribed in TearDown. No
 * target id is involved: the value comes from the context's single duration entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallDurationForBuildingInfoUniqueStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallDurationForBuildingInfoUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.DurationForBuildingInfoUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// When no entity carries the unique component, the getter yields null and the listener
        /// waits for the notify system. Otherwise the listener gets both the initial and the
        /// calculated seconds in one call.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            UIEntity target = uIContext.durationForBuildingInfoEntity;
            if (target == null) return;

            listener.durationForBuildingInfoUniqueStateListener.listener.DurationForBuildingInfoChanged(
                target.durationForBuildingInfo.initialDurationSeconds,
                target.durationForBuildingInfo.calculatedDurationSeconds
            );
        }
    }
}
