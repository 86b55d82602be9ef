/*
 * Fires the display-social-connect trigger each time the unique switch-account info changes,
 * ignoring the values it carries. Removal of that info does nothing, and the trigger is cleared
 * before listening starts.
 */
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
	public class SocialConnectDisplayPopupUI : UIListenerBaseBehaviour, ISwitchAccountUIInfoUniqueStateListener
	{
		public TriggerViews displaySocialConnectViews;

		#region UIListenerBaseBehaviour overrides

		protected override void BeforeInitialize()
		{
			displaySocialConnectViews.Clear();
		}

		protected override void Initialize(UIEntity listener)
		{
			listener.AddSwitchAccountUIInfoUniqueStateListener(this);
		}

		#endregion

		#region ISwitchAccountUIInfoUniqueStateListener methods

		void ISwitchAccountUIInfoUniqueStateListener.SwitchAccountUIInfoChanged(string newDisplayName, int newLevel,
			SocialSystemIds newSocialSystemId, SocialSwitchAction newSocialSwitchAction)
		{
			displaySocialConnectViews.Trigger();
		}

		void ISwitchAccountUIInfoUniqueStateListener.SwitchAccountUIInfoRemoved()
		{
		}

		#endregion
	}
}
