/*
 * Mirrors one core entity's input-collider shape onto the debug views in inputColliderViews.
 * InitializeListener subscribes this behaviour to that entity's input-collider state. A change
 * writes the shape to every view and removal writes Shape2D.Empty. CleanUp passes the array to
 * ClearViews.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
    public class DebugInputColliderViewBehaviour : CoreEntityStateView, IInputColliderStateListener
    {
        public Shape2DView[] inputColliderViews;

        protected override void CleanUp()
        {
            ClearViews(inputColliderViews);
        }

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            // Replace overwrites any input-collider state listener already on the listener entity.
            listener.ReplaceInputColliderStateListener(identifier, this);
        }

        /// <summary>
        /// Only the shape reaches the views; tolerance is not used here, so the drawn outline is
        /// the bare shape.
        /// </summary>
        public void InputColliderChanged(Shape2D shape, float tolerance)
        {
            foreach (Shape2DView shape2DView in inputColliderViews)
            {
                shape2DView.RawValue = shape;
            }
        }

        public void InputColliderRemoved()
        {
            foreach (Shape2DView shape2DView in inputColliderViews)
            {
                shape2DView.RawValue = Shape2D.Empty;
            }
        }
    }
}
