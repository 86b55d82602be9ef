/*
 * At startup, loads the stored Facebook connected flag into the UI context. When the flag is true,
 * it also marks that same unique entity as connected on start. A connection restored from settings
 * therefore carries a marker that the success system does not add.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class InitializeFacebookAuthenticationSystem : IInitializeSystem
	{
		#region Fields

		private readonly UIContext uiContext;
		private readonly IClientSettings clientSettings;

		#endregion


		#region Initiliaztion

		public InitializeFacebookAuthenticationSystem(UIContext uiContext, IClientSettings clientSettings) : base()
		{
			this.uiContext = uiContext;
			this.clientSettings = clientSettings;
		}

		#endregion



		#region IInitializeSystem methods

		public void Initialize()
		{
			uiContext.isFacebookConnected = clientSettings.GetBoolValue(clientSettings.FacebookConnectKey());
			if (uiContext.isFacebookConnected)
			{
				uiContext.facebookConnectedEntity.isFacebookConnectedOnStart = true;
			}
		}

		#endregion
	}
}
