/*
 * Sends the current simulation time scale to each UI listener entity when it enters the listener
 * group, so a newly created listener starts from the existing value. The scale is read from the
 * input context's unique entity. Initialize subscribes to the group's add event, and TearDown
 * unsubscribes and clears the group.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallSimulationTimeScaleUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        readonly InputContext inputContext;
        readonly IContext<UIEntity> uiContext2;

        public CallSimulationTimeScaleUniqueStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, InputContext inputContext) {
            this.inputContext = inputContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SimulationTimeScaleUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var e = inputContext.simulationTimeScaleEntity;
            // Without the unique entity, the listener is skipped rather than given a default
            // scale.
            if(e==null)return;
            listener.simulationTimeScaleUniqueStateListener.listener.SimulationTimeScaleChanged(e.simulationTimeScale.value);
        }
    }
}
