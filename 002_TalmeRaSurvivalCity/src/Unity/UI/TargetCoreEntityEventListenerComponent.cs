using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// UI component holding the listener for target core entity events.
    /// </summary>
    [UI]
    public class TargetCoreEntityEventListenerComponent : IComponent {
        public ITargetCoreEntityEventListener listener;
    }
}
