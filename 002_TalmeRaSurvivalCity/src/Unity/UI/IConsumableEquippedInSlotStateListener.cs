/*
 * Callbacks for the consumable equipped in a slot: the new CoreEntityId on change, nothing on
 * removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConsumableEquippedInSlotStateListener {
        void ConsumableEquippedInSlotChanged(CoreEntityId newValue);
        void ConsumableEquippedInSlotRemoved();
    }
}
