using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// UI component holding the listener for the unique tutorial step startup.
    /// </summary>
    [UI]
    public class TutorialStepStartupUniqueStateListenerComponent : IComponent {
        public ITutorialStepStartupUniqueStateListener listener;
    }
}
