/*
 * Combines the simulation-time-scale change notifier with the system that primes new listeners.
 * Entitas Systems runs both in the order they are added.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SimulationTimeScaleUniqueStateListenerSystems : Systems {

        public SimulationTimeScaleUniqueStateListenerSystems(InputContext inputContext, UIContext uiContext2) {
            Add(new NotifySimulationTimeScaleUniqueStateListenerOnChangeSystem(inputContext, uiContext2));
            Add(new CallSimulationTimeScaleUniqueStateListenerInitializeSystem(uiContext2, inputContext));
        }
    }
}
