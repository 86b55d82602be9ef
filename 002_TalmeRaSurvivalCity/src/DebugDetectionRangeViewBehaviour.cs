/*
 * Mirrors one core entity's detection-range shape onto the debug views in detectionRangeViews.
 * InitializeListener subscribes this behaviour to that entity's detection-range state. A change
 * writes the new shape into every view, and removal writes Shape2D.Empty. CleanUp passes the array
 * to ClearViews.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
    public class DebugDetectionRangeViewBehaviour : CoreEntityStateView, IDetectionRangeStateListener
    {
        public Shape2DView[] detectionRangeViews;


        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            // Replace overwrites an earlier detection-range state listener on the same listener
            // entity.
            listener.ReplaceDetectionRangeStateListener(identifier, this);
        }

        public void DetectionRangeChanged(Shape2D newShape)
        {
            foreach (Shape2DView shape2DView in detectionRangeViews)
            {
                // All views receive the same shape; with an empty array the callback changes
                // nothing.
                shape2DView.RawValue = newShape;
            }
        }

        public void DetectionRangeRemoved()
        {
            foreach (Shape2DView shape2DView in detectionRangeViews)
            {
                shape2DView.RawValue = Shape2D.Empty;
            }
        }

        protected override void CleanUp()
        {
            ClearViews(detectionRangeViews);
        }
    }
}
