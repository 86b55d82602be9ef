/*
 * Callbacks for a detection range: the new Shape2D on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDetectionRangeStateListener {
        void DetectionRangeChanged(Shape2D newShape);
        void DetectionRangeRemoved();
    }
}
