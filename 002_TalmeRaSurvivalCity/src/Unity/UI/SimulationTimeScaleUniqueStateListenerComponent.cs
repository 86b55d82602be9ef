using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// UI component holding the listener for the unique simulation time scale.
    /// </summary>
    [UI]
    public class SimulationTimeScaleUniqueStateListenerComponent : IComponent {
        public ISimulationTimeScaleUniqueStateListener listener;
    }
}
