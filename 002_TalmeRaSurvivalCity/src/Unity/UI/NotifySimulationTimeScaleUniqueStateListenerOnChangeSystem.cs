/*
 * Relays simulation-time-scale changes on input entities to every UI entity in the matching
 * listener group. The collector records entities whose component was added, replaced or removed.
 * Execute sends each one's current scale, or a removed call if the component is gone. When the
 * scale goes from 1 to 2 and then to 4 between runs, listeners are told once, with 4.
 */
using System.Collections.Generic;
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class NotifySimulationTimeScaleUniqueStateListenerOnChangeSystem : ReactiveSystem<InputEntity> {

        UIContext uiContext;

        public NotifySimulationTimeScaleUniqueStateListenerOnChangeSystem(InputContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(InputMatcher.SimulationTimeScale.AddedOrRemoved());
        }

        /// <summary>
        /// Removals are kept as well, because listeners have to learn that the scale is gone.
        /// </summary>
        protected override bool Filter(InputEntity entity) {
            return true;
        }

        protected override void Execute(List<InputEntity> entities) {
            foreach(var e in entities) {
                if (e.hasSimulationTimeScale) {
                    // GetEntities returns an array snapshot, so listeners added or removed by a
                    // callback do not disturb this loop.
                    var listenerEntities = uiContext.GetGroup(UIMatcher.SimulationTimeScaleUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if(!listenerEntity.hasSimulationTimeScaleUniqueStateListener)continue;
                        listenerEntity.simulationTimeScaleUniqueStateListener.listener.SimulationTimeScaleChanged(e.simulationTimeScale.value);
                    }
                } else {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.SimulationTimeScaleUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if(!listenerEntity.hasSimulationTimeScaleUniqueStateListener)continue;
                        listenerEntity.simulationTimeScaleUniqueStateListener.listener.SimulationTimeScaleRemoved();
                    }
                }
            }
        }
    }
}
