/*
 * Mirrors one core entity's light-area shape onto the debug views in lightAreaViews.
 * InitializeListener subscribes this behaviour to that entity's light-area state. A change writes
 * the new shape to every view, removal resets them to Shape2D.Empty, and CleanUp hands the array
 * to ClearViews.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
    public class DebugLightAreaViewBehaviour : CoreEntityStateView, ILightAreaStateListener
    {
        public Shape2DView[] lightAreaViews;
        
        
        protected override void CleanUp()
        {
            ClearViews(lightAreaViews);
        }

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            // Replace overwrites an earlier light-area state listener on the same listener entity.
            listener.ReplaceLightAreaStateListener(identifier, this);
        }

        public void LightAreaChanged(Shape2D shape)
        {
            foreach (Shape2DView shape2DView in lightAreaViews)
            {
                shape2DView.RawValue = shape;
            }
        }

        public void LightAreaRemoved()
        {
            foreach (Shape2DView shape2DView in lightAreaViews)
            {
                shape2DView.RawValue = Shape2D.Empty;
            }
        }
    }
}
