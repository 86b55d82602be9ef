/*
 * Bundles the switch-account UI system, the Facebook connect feature and the social connect
 * feature, all using the same UI context, settings and session.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class SocialConnectUIFeature : Feature
	{
		public SocialConnectUIFeature(UIContext uiContext, CommandContext commandContext, IClientSettings clientSettings, ISession session)
		{	
			Add(new AddSwitchAccountUIInfoOnSocialConnectSiwtchAccountsUISystem(uiContext));
			Add(new FacebookConnectFeature(uiContext, clientSettings, session));
			Add(new SocialConnectFeature(uiContext, commandContext, clientSettings, session));
		}
	}
}
