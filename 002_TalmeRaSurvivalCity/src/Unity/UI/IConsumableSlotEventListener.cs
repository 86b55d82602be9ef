/*
 * Receives a collection of core entity ids when consumable-slot entries are added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConsumableSlotEventListener {
        void ConsumableSlotAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
