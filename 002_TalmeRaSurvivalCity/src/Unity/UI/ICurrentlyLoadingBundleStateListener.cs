/*
 * Callbacks for the currently loading bundle: the new index on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICurrentlyLoadingBundleStateListener {
        void CurrentlyLoadingBundleChanged(int newIndex);
        void CurrentlyLoadingBundleRemoved();
    }
}
