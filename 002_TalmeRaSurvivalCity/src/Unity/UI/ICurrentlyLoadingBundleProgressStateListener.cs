/*
 * Callbacks for bundle loading progress: the new float progress and byte count on change, nothing
 * on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICurrentlyLoadingBundleProgressStateListener {
        void CurrentlyLoadingBundleProgressChanged(float newValue, int newBytes);
        void CurrentlyLoadingBundleProgressRemoved();
    }
}
