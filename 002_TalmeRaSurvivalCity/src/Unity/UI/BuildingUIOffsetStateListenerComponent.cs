/*
 * Holds a listener and its target id; the entity index maps each id to its listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    [UI]
    public class BuildingUIOffsetStateListenerComponent : IComponent {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IBuildingUIOffsetStateListener listener;
    }
}
