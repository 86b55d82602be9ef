/*
 * When a start-mission-action listener entity registers, hands it the mission id of the current
 * start-mission-action entity right away, instead of leaving it to wait for the next change.
 * Initialize hooks the listener group's added event and TearDown unhooks it. If no such entity
 * exists, the listener receives nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallStartMissionActionUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        readonly UIContext uIContext;
        readonly IContext<UIEntity> uiContext2;
        IGroup<UIEntity> listenerGroup;

        public CallStartMissionActionUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        /// <summary>
        /// Only entities that join the group after this subscription trigger Execute; ones already
        /// present are not replayed here.
        /// </summary>
        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.StartMissionActionUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // The state is read from uIContext, while the listener group comes from uiContext2.
            var target = uIContext.startMissionActionEntity;
            if (target == null)
                return;

            listener.startMissionActionUniqueStateListener.listener
                .StartMissionActionChanged(target.startMissionAction.missionId);
          
        }
    }
}
