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
            // Views are set to not angry before registering, since the listener reports only an
            // angry target right away.
            IsAngryChanged(false);
            
            base.InitializeListener(identifier, listener);
            
            listener.ReplaceAngryStateListener(identifier, this);
        }
    }
}
