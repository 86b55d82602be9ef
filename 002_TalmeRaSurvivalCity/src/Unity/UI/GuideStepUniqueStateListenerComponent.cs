using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// UI component holding the listener for the unique guide step.
    /// </summary>
    [UI]
    public class GuideStepUniqueStateListenerComponent : IComponent {
        public IGuideStepUniqueStateListener listener;
    }
}
