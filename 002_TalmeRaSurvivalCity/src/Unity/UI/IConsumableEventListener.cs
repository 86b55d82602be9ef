/*
 * Receives a collection of core entity ids when consumable entries are added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConsumableEventListener {
        void ConsumableAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
