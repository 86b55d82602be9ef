using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// Pairs the simulation time change notification with the initial push, like the time scale
    /// bundle beside it.
    /// </summary>
    public class SimulationTimeUniqueStateListenerSystems : Systems {

        public SimulationTimeUniqueStateListenerSystems(InputContext inputContext, UIContext uiContext2) {
            Add(new NotifySimulationTimeUniqueStateListenerOnChangeSystem(inputContext, uiContext2));
            Add(new CallSimulationTimeUniqueStateListenerInitializeSystem(uiContext2, inputContext));
        }
    }
}
