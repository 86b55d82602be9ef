/*
 * Callbacks for the current cooldown: the new int on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICurrentCooldownStateListener {
        void CurrentCooldownChanged(int newValue);
        void CurrentCooldownRemoved();
    }
}
