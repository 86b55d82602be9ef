/*
 * Mirrors one core entity's attack-range shape onto a set of debug shape views. InitializeListener
 * subscribes this behaviour to that entity's attack-range state. After that, each change writes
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
    public class DebugAttackRangeViewBehaviour : CoreEntityStateView, IAttackRangeStateListener
    {
        public Shape2DView[] attackRangeViews;
        
        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            // Replace rather than Add, so a repeat call overwrites the attack-range state listener
            // the listener entity already holds.
            listener.ReplaceAttackRangeStateListener(identifier, this);
        }

        public void AttackRangeChanged(Shape2D shape)
        {
            foreach (Shape2DView shape2DView in attackRangeViews)
            {
                shape2DView.RawValue = shape;
            }
        }

        public void AttackRangeRemoved()
        {
            foreach (Shape2DView shape2DView in attackRangeViews)
            {
                shape2DView.RawValue = Shape2D.Empty;
            }
        }
        
        protected override void CleanUp()
        {
            ClearViews(attackRangeViews);
        }
    }
}
