/*
 * Mirrors one core entity's bounds onto every BoundsView in boundsViews. InitializeListener
 * registers this behaviour as that entity's bounds state listener. A change writes the new Bounds
 * to each view, and removal writes Bounds.Empty.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
    public class DebugBoundsViewBehaviour : CoreEntityStateView, IBoundsStateListener
    {
        public BoundsView[] boundsViews;

        public void BoundsChanged(Bounds bounds)
        {
            foreach (BoundsView boundsView in boundsViews)
            {
                boundsView.RawValue = bounds;
            }
        }

        public void BoundsRemoved()
        {
            foreach (BoundsView boundsView in boundsViews)
            {
                boundsView.RawValue = Bounds.Empty;
            }
        }
        
        protected override void CleanUp()
        {
        }

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            // Replace overwrites any bounds state listener the listener entity already holds, so
            // re-initializing does not add a second one.
            listener.ReplaceBoundsStateListener(identifier, this);
        }
    }
}
