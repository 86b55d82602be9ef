/*
 * Hands the current simulation time to each UI listener entity when it joins the listener group,
 * taking the value from the input context's unique entity. The subscription lasts from Initialize
 * to TearDown, so listeners added outside that span get no initial call.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallSimulationTimeUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        readonly InputContext inputContext;
        readonly IContext<UIEntity> uiContext2;

        public CallSimulationTimeUniqueStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, InputContext inputContext) {
            this.inputContext = inputContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SimulationTimeUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var e = inputContext.simulationTimeEntity;
            // Without the unique entity, the listener is skipped rather than sent a default value.
            if(e==null)return;
            listener.simulationTimeUniqueStateListener.listener.SimulationTimeChanged(e.simulationTime.value);
        }
    }
}
