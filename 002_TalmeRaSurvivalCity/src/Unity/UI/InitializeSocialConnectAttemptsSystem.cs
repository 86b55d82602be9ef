/*
 * At startup, creates a new UI entity holding the number of social connect prompts, read as an int
 * from client settings. Each call to Initialize adds another such entity rather than updating an
 * existing one.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class InitializeSocialConnectAttemptsSystem : IInitializeSystem
	{
		#region Fields

		private readonly UIContext uiContext;
		private readonly IClientSettings clientSettings;

		#endregion


		#region Initialization

		public InitializeSocialConnectAttemptsSystem(UIContext uiContext, IClientSettings clientSettings)
		{
			this.uiContext = uiContext;
			this.clientSettings = clientSettings;
		}

		#endregion



		#region IInitializeSystem methods

		public void Initialize()
		{
			uiContext.CreateEntity().AddSocialConnectAttempts(
				clientSettings.GetValue<int>(clientSettings.SocialConnectConnectionAskAttempsKey()));
		}

		#endregion
	}
}
