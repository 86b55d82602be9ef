/*
 * Copies the configured maximum tap time and position tolerance into the input context's
 * TapSettings once at startup; the tap systems read them from there each frame.
 */
using Entitas;
using UnityEngine;
namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class CreateTapSettingsInitializeSystem : IInitializeSystem
	{
		InputContext context;
		TapSettings tapSettings;

		public CreateTapSettingsInitializeSystem (InputContext inputContext, TapSettings tapSettings)
		{
			context = inputContext;
			this.tapSettings = tapSettings;
		}

		public void Initialize ()
		{
			context.SetTapSettings(tapSettings.tapMaxTime, tapSettings.tapMaxPositionTolerance);
		}
	}
}
