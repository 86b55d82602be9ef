/*
 * Saves the context's social connect ask attempt count to client settings whenever a
 * SocialConnectAttempts component is added or replaced. A replace also counts, since it re-adds
 * the component to the group.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class SetSocialConnectAttempsInPlayerSettingsOnSocialConnectAttempsChangedSystem : ReactiveSystem<UIEntity>
	{
		readonly UIContext uiContext;
		readonly IClientSettings clientSettings;
		
		public SetSocialConnectAttempsInPlayerSettingsOnSocialConnectAttempsChangedSystem(UIContext uiContext, IClientSettings clientSettings) : base(uiContext)
		{
			// Save context for use in custom Execute function
			this.uiContext = uiContext;
			this.clientSettings = clientSettings;
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SocialConnectAttempts);
		}

		protected override bool Filter(UIEntity entity)
		{
			return true;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			// The value is read from the context's unique component, so several replacements in
			// one frame lead to a single write of the last count.
			clientSettings.SetValue<int>(clientSettings.SocialConnectConnectionAskAttempsKey(), uiContext.socialConnectAttempts.value);
		}
	}
}
