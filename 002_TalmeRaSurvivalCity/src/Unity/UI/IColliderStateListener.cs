/*
 * Callbacks for a collider: the new Shape2D on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IColliderStateListener {
        void ColliderChanged(Shape2D newShape);
        void ColliderRemoved();
    }
}
