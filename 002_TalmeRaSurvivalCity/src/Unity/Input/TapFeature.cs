/*
 * Assembles tap detection. The settings are stored at startup; each frame, new touches become
 * candidates, released candidates become taps, and candidates that last too long or move too far
 * are dropped.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.Input;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Input
{
public class TapFeature : Feature {
	public TapFeature (InputContext inputContext, TapSettings tapSettings)
	{
        Add(new CreateTapSettingsInitializeSystem(inputContext, tapSettings));
        Add(new MakeNewTouchesEligibleToBeATapSystem(inputContext));
        Add(new MarkReleasedTouchesAsATapIfEligibleSystem(inputContext));
        Add(new MarkTouchesThatAreTooOldAsFailedTapSystem(inputContext));
        Add(new MarkTouchesThatHaveMovedTooFarAsFailedTapSystem(inputContext));

    }
}
}
