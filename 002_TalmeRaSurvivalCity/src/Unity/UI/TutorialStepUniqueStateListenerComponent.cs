using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// UI component holding the listener for the unique tutorial step.
    /// </summary>
    [UI]
    public class TutorialStepUniqueStateListenerComponent : IComponent {
        public ITutorialStepUniqueStateListener listener;
    }
}
