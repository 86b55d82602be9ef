/*
 * Callbacks for a consumable slot: the new ConsumableSlotId on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConsumableSlotStateListener {
        void ConsumableSlotChanged(ConsumableSlotId newValue);
        void ConsumableSlotRemoved();
    }
}
