/*
 * Receives a collection of UI entity ids when daily offer slots are added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDailyOfferSlotEventListener {
        void DailyOfferSlotAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
