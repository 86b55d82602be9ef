/*
 * Mirrors each change of the SocialConnectConnected flag into the client setting. It writes true
 * when the flag is added and false when it is removed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class SetUseSocialConnectSystem : ReactiveSystem<UIEntity>
	{
		readonly IClientSettings clientSettings;
		
		public SetUseSocialConnectSystem(UIContext uiContext, IClientSettings clientSettings) : base(uiContext)
		{
			this.clientSettings = clientSettings;
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			// AddedOrRemoved is needed so that disconnecting is saved too; plain Added would
			// record only connections.
			return context.CreateCollector(UIMatcher.SocialConnectConnected.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			return true;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				clientSettings.SetBoolValue(clientSettings.SocialConnectKey(), entity.isSocialConnectConnected);
			}
		}
	}
}
