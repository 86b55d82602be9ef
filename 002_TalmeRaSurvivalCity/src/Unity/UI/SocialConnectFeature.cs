/*
 * Groups the social connect systems in the order they run: the Initialize systems for the stored
 * settings come first. Then come the system that marks a switch as connected, the systems that
 * save flag and count changes, and finally the reload after an account switch.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class SocialConnectFeature : Feature
	{
		public SocialConnectFeature(UIContext uiContext, CommandContext commandContext, IClientSettings clientSettings, ISession session)
		{	
			Add(new InitializeSocialConnectAuthenticationSystem(uiContext, clientSettings));
			Add(new InitializeDeclinedSocialConnectSystem(uiContext, clientSettings));
			Add(new InitializeSocialConnectAttemptsSystem(uiContext, clientSettings));
			// This system must stay ahead of ReloadAppAfterSocialConnectAccountSwitchSystem, whose
			// filter reads the connected flag that this system sets.
			Add(new SocialConnectSwitchAccountSuccessSystem(uiContext));
			Add(new SetUseSocialConnectSystem(uiContext, clientSettings));
			Add(new SetDeclinedSocialConnectInPlayerSettingsOnDeclinedSocialConnectSystem(uiContext, clientSettings));
			Add(new SetSocialConnectAttempsInPlayerSettingsOnSocialConnectAttempsChangedSystem(uiContext, clientSettings));
			Add(new ReloadAppAfterSocialConnectAccountSwitchSystem(uiContext, session));
		}
	}
}
