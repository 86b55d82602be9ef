/*
 * After a Facebook account switch succeeds while the context is connected, builds a new start
 * configuration from the success payload and hands it to the session. It then requests an app
 * reload. While a reload request is already present, further successes are ignored by the filter.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ReloadAppAfterFacebookAccountSwitchSystem : ReactiveSystem<UIEntity>
	{
		#region Fields

		private readonly UIContext uiContext;
		private readonly ISession session;

		#endregion


		#region Initialization

		public ReloadAppAfterFacebookAccountSwitchSystem(UIContext uiContext, ISession session) : base(uiContext)
		{
			this.uiContext = uiContext;
			this.session = session;
		}

		#endregion



		#region ReactiveSystem methods

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.FacebookSwitchSuccess);
		}

		protected override bool Filter(UIEntity entity)
		{
			// Filter runs at Execute time, after the success system earlier in the feature has set
			// the connected flag for this same trigger, so a first-time connection also reaches
			// the reload.
			return entity.hasFacebookSwitchSuccess && uiContext.isFacebookConnected && !uiContext.hasReloadApp;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				session.SetStartConfig(new StartConfig(entity.facebookSwitchSuccess.authenticationToken,
					entity.facebookSwitchSuccess.supportedVersion, entity.facebookSwitchSuccess.playerConfig,
					entity.facebookSwitchSuccess.villageConfig, entity.facebookSwitchSuccess.locationConfig,
					entity.facebookSwitchSuccess.downloadablesConfig, entity.facebookSwitchSuccess.manifestConfig,
					entity.facebookSwitchSuccess.playerSettings, entity.facebookSwitchSuccess.sessionId));

				// The reload is requested only after SetStartConfig, so the session already holds
				// the new token and configs when the reload flag appears.
				uiContext.SetReloadApp(false, false);
			}
		}

		#endregion
	}
}
