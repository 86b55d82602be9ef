/*
 * Receives a collection of core entity ids when consumable-equipped-in-slot entries are added or
 * removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConsumableEquippedInSlotEventListener {
        void ConsumableEquippedInSlotAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
