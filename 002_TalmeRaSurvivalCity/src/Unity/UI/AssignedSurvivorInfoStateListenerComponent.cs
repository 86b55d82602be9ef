/*
 * Ties a listener to the id of the entity it watches; the id is indexed, which allows lookup of
 * all listeners for one target.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    [UI]
    public class AssignedSurvivorInfoStateListenerComponent : IComponent {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IAssignedSurvivorInfoStateListener listener;
    }
}
