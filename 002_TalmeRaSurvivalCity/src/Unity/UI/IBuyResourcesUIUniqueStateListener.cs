/*
 * Receives the new boolean whenever the unique buy-resources UI flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IBuyResourcesUIUniqueStateListener {
        void IsBuyResourcesUIChanged(bool newValue);
    }
}
