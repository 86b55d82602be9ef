/*
 * Adds a jump-attack flag to the unit view: the base listeners are set up first, then the
 * jump-attack view is cleared and its listener registered.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class FanaticView : UnitView, IJumpAttackStateListener
    {
        public BoolViews IsJumpAttackViews;

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            base.InitializeListener(identifier, listener);
            IsJumpAttackViews.Clear();
            listener.ReplaceJumpAttackStateListener(identifier, this);
        }

        public void IsJumpAttackChanged(bool newValue)
        {
            IsJumpAttackViews.Value = newValue;
        }
    }
}
