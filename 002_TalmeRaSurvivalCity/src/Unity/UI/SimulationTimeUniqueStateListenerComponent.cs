using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// UI component holding the listener for the unique simulation time.
    /// </summary>
    [UI]
    public class SimulationTimeUniqueStateListenerComponent : IComponent {
        public ISimulationTimeUniqueStateListener listener;
    }
}
