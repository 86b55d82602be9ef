/*
 * Saves the context's declined-social-connect flag to client settings whenever the
 * DeclinedSocialConnect component is added. Only adding the flag triggers the collector, so
 * clearing the flag is not written by this system.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class SetDeclinedSocialConnectInPlayerSettingsOnDeclinedSocialConnectSystem : ReactiveSystem<UIEntity>
	{
		readonly UIContext uiContext;
		readonly IClientSettings clientSettings;
		
		public SetDeclinedSocialConnectInPlayerSettingsOnDeclinedSocialConnectSystem(UIContext uiContext, IClientSettings clientSettings) : base(uiContext)
		{
			// Save context for use in custom Execute function
			this.uiContext = uiContext;
			this.clientSettings = clientSettings;
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.DeclinedSocialConnect);
		}

		protected override bool Filter(UIEntity entity)
		{
			// Every entity is accepted, because Execute reads the context flag rather than the
			// collected entities.
			return true;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			// Exactly one write happens per batch, however many entities were collected.
			clientSettings.SetBoolValue(clientSettings.SocialConnectDeclinedKey(), uiContext.isDeclinedSocialConnect);
		}
	}
}
