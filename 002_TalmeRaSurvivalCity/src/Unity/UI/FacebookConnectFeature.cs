/*
 * Groups four systems in order: load the connected flag from settings, mark the connection on
 * switch success, store flag changes, then apply the new start config and request a reload.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class FacebookConnectFeature : Feature
	{
		#region Initialization

		public FacebookConnectFeature(UIContext uiContext, IClientSettings clientSettings, ISession session) : base()
		{ 
			Add(new InitializeFacebookAuthenticationSystem(uiContext, clientSettings));
			Add(new FacebookSwitchAccountSuccessSystem(uiContext));
			Add(new SetUseFacebookConnectSystem(uiContext, clientSettings));
			Add(new ReloadAppAfterFacebookAccountSwitchSystem(uiContext, session));

		}

		#endregion
	}
}
