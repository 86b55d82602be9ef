/*
 * Mirrors one core entity's collider shape onto the debug shape views in colliderViews.
 * InitializeListener subscribes this behaviour to that entity's collider state. After that, each
 * change pushes the shape to every view, removal resets them to Shape2D.Empty, and CleanUp passes
 * the array to ClearViews.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
    public class DebugColliderViewBehaviour : CoreEntityStateView, IColliderStateListener
    {
        public Shape2DView[] colliderViews;

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            // Replace overwrites an existing collider state listener on the listener entity
            // instead of failing.
            listener.ReplaceColliderStateListener(identifier, this);
        }

        public void ColliderChanged(Shape2D shape)
        {
            foreach (Shape2DView shape2DView in colliderViews)
            {
                shape2DView.RawValue = shape;
            }
        }

        public void ColliderRemoved()
        {
            foreach (Shape2DView shape2DView in colliderViews)
            {
                shape2DView.RawValue = Shape2D.Empty;
            }
        }

        protected override void CleanUp()
        {
            ClearViews(colliderViews);
        }
    }
}
