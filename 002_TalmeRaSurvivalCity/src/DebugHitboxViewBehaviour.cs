/*
 * Mirrors one core entity's hitbox shape onto the debug views in hitboxViews. InitializeListener
 * subscribes this behaviour to that entity's hitbox state. Each change pushes the shape to every
 * view, removal resets them to Shape2D.Empty, and CleanUp hands the array to ClearViews.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
    public class DebugHitboxViewBehaviour : CoreEntityStateView, IHitboxStateListener
    {
        public Shape2DView[] hitboxViews;
        
        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            // Replace overwrites any hitbox state listener already on the listener entity.
            listener.ReplaceHitboxStateListener(identifier, this);
        }

        public void HitboxChanged(Shape2D shape)
        {
            foreach (Shape2DView shape2DView in hitboxViews)
            {
                shape2DView.RawValue = shape;
            }
        }

        public void HitboxRemoved()
        {
            foreach (Shape2DView shape2DView in hitboxViews)
            {
                shape2DView.RawValue = Shape2D.Empty;
            }
        }
        
        protected override void CleanUp()
        {
            ClearViews(hitboxViews);
        }
    }
}
