using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {

    /// <summary>
    /// Tells every simulation time listener when the unique simulation time is added, replaced or
    /// removed.
    /// </summary>
    public class NotifySimulationTimeUniqueStateListenerOnChangeSystem : ReactiveSystem<InputEntity> {

        UIContext uiContext;

        public NotifySimulationTimeUniqueStateListenerOnChangeSystem(InputContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(InputMatcher.SimulationTime.AddedOrRemoved());
        }

        protected override bool Filter(InputEntity entity) {
            return true;
        }

        protected override void Execute(List<InputEntity> entities) {
            foreach (var e in entities) {
                // The listener array is a copy, so a listener may unregister itself in its call.
                var listenerEntities = uiContext.GetGroup(UIMatcher.SimulationTimeUniqueStateListener).GetEntities();
                foreach (var listenerEntity in listenerEntities) {
                    if (!listenerEntity.hasSimulationTimeUniqueStateListener) continue;
                    if (e.hasSimulationTime) {
                        listenerEntity.simulationTimeUniqueStateListener.listener.SimulationTimeChanged(e.simulationTime.value);
                    } else {
                        listenerEntity.simulationTimeUniqueStateListener.listener.SimulationTimeRemoved();
                    }
                }
            }
        }
    }
}
