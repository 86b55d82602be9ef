/*
 * Callbacks for a display name: the new string on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDisplayNameStateListener {
        void DisplayNameChanged(string newValue);
        void DisplayNameRemoved();
    }
}
