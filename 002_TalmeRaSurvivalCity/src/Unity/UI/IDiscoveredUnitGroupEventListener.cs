/*
 * Paired callbacks for discovered-unit components on statistics entities, passing the
 * StatisticsEntityId and the component when added and when removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Statistics;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDiscoveredUnitGroupEventListener {
        void DiscoveredUnitAdded(StatisticsEntityId entityId, DiscoveredUnitComponent component);
        void DiscoveredUnitRemoved(StatisticsEntityId entityId, DiscoveredUnitComponent component);
    }
}
