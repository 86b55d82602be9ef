/*
 * Paired callbacks for construction components on core entities, passing the entity id and the
 * component when added and when removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConstructionGroupEventListener {
        void ConstructionAdded(CoreEntityId entityId, ConstructionComponent component);
        void ConstructionRemoved(CoreEntityId entityId, ConstructionComponent component);
    }
}
