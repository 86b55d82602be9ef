using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
	/// <summary>
	/// Zombie unit view that mirrors the angry state onto all its bool views.
	/// </summary>
	public class ZombieView : UnitView, IAngryStateListener
	{
		public BoolView[] IsAngryViews;

        public void IsAngryChanged(bool value)
        {
            foreach (var isAngryView in IsAngryViews)
            {
                isAngryView.RawValue = value;
            }
        }

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            // Views are cleared before the base setup, so a pooled view does not keep its old
            // state.
            ClearViews(IsAngryViews);
            
            base.InitializeListener(identifier, listener);
            
            listener.ReplaceAngryStateListener(identifier, this);
            
            // Views are forced to not angry after registering, in case the listener does not
            // report the current value right away.
            IsAngryChanged(false);
        }
    }
}
