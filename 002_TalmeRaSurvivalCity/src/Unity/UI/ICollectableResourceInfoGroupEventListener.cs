/*
 * Paired callbacks for collectable-resource info on UI entities, passing the UIEntityId and the
 * component when added and when removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICollectableResourceInfoGroupEventListener {
        void CollectableResourceInfoAdded(UIEntityId entityId, CollectableResourceInfoComponent component);
        void CollectableResourceInfoRemoved(UIEntityId entityId, CollectableResourceInfoComponent component);
    }
}
