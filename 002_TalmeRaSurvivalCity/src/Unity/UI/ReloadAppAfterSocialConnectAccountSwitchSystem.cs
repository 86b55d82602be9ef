/*
 * After a social connect account switch succeeds while the player is connected, rebuilds the
 * session's start configuration from the switch result and requests an app reload.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ReloadAppAfterSocialConnectAccountSwitchSystem : ReactiveSystem<UIEntity>
	{
		readonly UIContext uiContext;
		readonly ISession session;
		
		public ReloadAppAfterSocialConnectAccountSwitchSystem(UIContext uiContext, ISession session) : base(uiContext)
		{
			// Save context for use in custom Execute function
			this.uiContext = uiContext;
			this.session = session;
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SocialConnectSwitchSuccess);
		}

		/// <summary>
		/// The hasReloadApp check stops a further switch result from requesting a second reload.
		/// SocialConnectSwitchAccountSuccessSystem runs earlier in SocialConnectFeature and can set
		/// the connected flag for the same event. In that case this filter also passes on a switch
		/// that first connects the player.
		/// </summary>
		protected override bool Filter(UIEntity entity)
		{
			// Player will only switch accounts when already connected
			return entity.hasSocialConnectSwitchSuccess && uiContext.isSocialConnectConnected && !uiContext.hasReloadApp;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				// All nine StartConfig arguments come directly from the SocialConnectSwitchSuccess
				// component, in the order the constructor expects. Changing either signature means
				// keeping them aligned.
				var startConfig = new StartConfig(entity.socialConnectSwitchSuccess.authenticationToken, entity.socialConnectSwitchSuccess.supportedVersion,
					entity.socialConnectSwitchSuccess.playerConfig, entity.socialConnectSwitchSuccess.villageConfig, 
					entity.socialConnectSwitchSuccess.locationConfig, entity.socialConnectSwitchSuccess.downloadablesConfig,
					entity.socialConnectSwitchSuccess.manifestConfig, entity.socialConnectSwitchSuccess.playerSettings, entity.socialConnectSwitchSuccess.sessionId);
				
				session.SetStartConfig(startConfig);

				// The reload is requested only after the session holds the new config, so the
				// reload never runs ahead of its data.
				uiContext.SetReloadApp(false, false);
			}
		}
	}
}
