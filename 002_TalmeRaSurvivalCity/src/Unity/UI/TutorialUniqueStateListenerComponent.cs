using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// UI component holding the listener for the unique tutorial state.
    /// </summary>
    [UI]
    public class TutorialUniqueStateListenerComponent : IComponent {
        public ITutorialUniqueStateListener listener;
    }
}
