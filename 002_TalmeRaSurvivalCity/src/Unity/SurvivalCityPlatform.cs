/*
 * GameSparks platform component that installs its settings, tunes retry and timeout values, and
 * keeps Facebook app activation in step with resume.
 */
using Facebook.Unity;
using GameSparks.Api;
using GameSparks.Core;
using GameSparks.Platforms;

namespace TalmeRa.SurvivalCity.Unity
{
	public class SurvivalCityPlatform : DefaultPlatform
	{
		public override void Init()
		{
            // The settings instance comes from a sibling component and is set before base.Init
            // runs.
            var gameSparksSettingsProvider = GetComponent<IGameSparksSettingsProvider>();
            GameSparksSettings.SetInstance(gameSparksSettingsProvider.GameSparksSettings);
            base.Init();

			UpdateSettings(true);
			// Removing the handler before adding it keeps a single subscription even if Init runs
			// more than once. On each availability event, the handler re-applies the retry and
			// timeout values of 5000.
			GS.Instance.GameSparksAvailable -= UpdateSettings;
			GS.Instance.GameSparksAvailable += UpdateSettings;
		}

	    private void UpdateSettings(bool setSettings)
	    {
	        if (setSettings)
	        {
	            GS.Instance.RetryMax = 5000;
	            GS.Instance.RequestTimeout = 5000;
	        }
	    }

        protected override void OnApplicationPause(bool paused)
		{
			base.OnApplicationPause(paused);
			// On resume, Facebook is activated directly if it is initialized; otherwise it is
			// initialized first and activated in the callback.
			if (!paused)
			{
				if (FB.IsInitialized)
				{
					FB.ActivateApp();
				}
				else
				{
					// Handle FB.Init
					FB.Init(() =>
					{
						 FB.ActivateApp();
					});
				}
			}
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();

			// Detaches the availability handler and clears the global message handler.
			GS.Instance.GameSparksAvailable -= UpdateSettings;
			GSMessageHandler._AllMessages = null;
		}
	}
}
