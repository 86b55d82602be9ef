/*
 * Keeps the input context's clock. InitializeTimeSystem runs first; then each frame the provider's
 * delta is stored and added to the running Time.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.Input;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Input
{
public class UnscaledTimeFeature : Feature {
	public UnscaledTimeFeature (InputContext inputContext, ITimeProvider timeProvider) : base()
	{
		Add(new InitializeTimeSystem(inputContext));
		Add(new UpdateDeltaTimeSystem(inputContext, timeProvider));
		Add(new IncreaseTimeByNewDeltaTimeSystem(inputContext));
	}
}
}
