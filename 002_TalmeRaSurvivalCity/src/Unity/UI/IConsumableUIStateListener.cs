/*
 * Callbacks for consumable UI: the new target CoreEntityId on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConsumableUIStateListener {
        void ConsumableUIChanged(CoreEntityId newTarget);
        void ConsumableUIRemoved();
    }
}
