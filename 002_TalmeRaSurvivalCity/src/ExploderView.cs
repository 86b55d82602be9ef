/*
 * Shows whether a unit is rolling on an array of boolean views. Every roll change sets all views
 * to true, whatever the speed, and removal of the roll sets them all back to false.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
    public class ExploderView : UnitView, IRollStateListener
    {
        public TalmeRa.SurvivalCity.Unity.BoolView[] rollViews;

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            // The roll views are cleared before the base registration and before this object is
            // registered as the roll listener.
            ClearViews(rollViews);
            base.InitializeListener(identifier, listener);
            listener.ReplaceRollStateListener(identifier, this);
        }
        
        /// <summary>
        /// The speed is ignored; only whether a roll is present reaches the views.
        /// </summary>
        public void RollChanged(float speed)
        {
            foreach (var rollView in rollViews)
            {
                rollView.RawValue = true;
            }
        }

        public void RollRemoved()
        {
            foreach (var rollView in rollViews)
            {
                rollView.RawValue = false;
            }
        }
    }
}
