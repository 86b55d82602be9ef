/*
 * At startup, copies the stored social-connect-declined boolean from client settings into the UI
 * context's unique declined flag. The value is read once in Initialize, so later changes to the
 * setting are not picked up here.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class InitializeDeclinedSocialConnectSystem : IInitializeSystem
	{
		#region Fields

		private readonly UIContext uiContext;
		private readonly IClientSettings clientSettings;

		#endregion


		#region Initialization

		public InitializeDeclinedSocialConnectSystem(UIContext uiContext, IClientSettings clientSettings)
		{
			this.uiContext = uiContext;
			this.clientSettings = clientSettings;
		}

		#endregion



		#region IInitializeSystem methods

		public void Initialize()
		{
			uiContext.isDeclinedSocialConnect = clientSettings.GetBoolValue(clientSettings.SocialConnectDeclinedKey());
		}

		#endregion
	}
}
