/*
 * Keeps one listener reference on a UI entity, without any indexed target id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    [UI]
    public class AssignedSurvivorInfoEventListenerComponent : IComponent {
        public IAssignedSurvivorInfoEventListener listener;
    }
}
