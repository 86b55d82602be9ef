/*
 * Pairs a listener with a target id that Entitas indexes, so listeners can be found by the id they
 * watch.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    [UI]
    public class AssignableStateListenerComponent : IComponent {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IAssignableStateListener listener;
    }
}
