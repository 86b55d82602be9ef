/*
 * At startup, restores the connected flag from the stored client setting. When that flag is true,
 * it also marks the connected entity as connected on start.
 */
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class InitializeSocialConnectAuthenticationSystem : IInitializeSystem
	{
		readonly UIContext uiContext;
		readonly IClientSettings clientSettings;

		public InitializeSocialConnectAuthenticationSystem(UIContext uiContext, IClientSettings clientSettings)
		{
			this.uiContext = uiContext;
			this.clientSettings = clientSettings;
		}
		
		public void Initialize()
		{
			uiContext.isSocialConnectConnected = clientSettings.GetBoolValue(clientSettings.SocialConnectKey());
			
			if (uiContext.isSocialConnectConnected)
			{
				// The flag set above creates the unique entity, so socialConnectConnectedEntity
				// exists here.
				uiContext.socialConnectConnectedEntity.isSocialConnectConnectedOnStart = true;
			}
		}
	}
}
