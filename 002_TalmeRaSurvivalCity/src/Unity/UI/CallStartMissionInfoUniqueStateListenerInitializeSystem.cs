/*
 * Gives each newly registered start-mission-info listener the current difficulty and duration in a
 * single call, so its view starts in step with the state. Initialize attaches to the listener
 * group's added event and TearDown detaches. Nothing is sent while no start-mission-info entity
 * exists.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallStartMissionInfoUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        readonly UIContext uIContext;
        readonly IContext<UIEntity> uiContext2;
        IGroup<UIEntity> listenerGroup;

        public CallStartMissionInfoUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        /// <summary>
        /// Entities already holding the listener component when this runs are not called; only
        /// later additions raise the event.
        /// </summary>
        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.StartMissionInfoUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// The listener component is present here because the group's matcher requires it.
        /// </summary>
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = uIContext.startMissionInfoEntity;
            if (target == null)
                return;

            listener.startMissionInfoUniqueStateListener.listener
                .StartMissionInfoChanged(target.startMissionInfo.difficulty, target.startMissionInfo.duration);
          
        }
    }
}
