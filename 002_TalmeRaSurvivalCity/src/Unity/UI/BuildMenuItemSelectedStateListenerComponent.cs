/*
 * Stores a listener and the indexed id of its target, so listeners can be looked up per target.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    [UI]
    public class BuildMenuItemSelectedStateListenerComponent : IComponent {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IBuildMenuItemSelectedStateListener listener;
    }
}
