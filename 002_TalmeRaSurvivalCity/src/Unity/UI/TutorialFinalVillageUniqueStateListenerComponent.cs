using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// UI component holding the listener for the unique tutorial final village.
    /// </summary>
    [UI]
    public class TutorialFinalVillageUniqueStateListenerComponent : IComponent {
        public ITutorialFinalVillageUniqueStateListener listener;
    }
}
