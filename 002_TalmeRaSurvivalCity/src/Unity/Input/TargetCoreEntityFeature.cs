/*
 * Bundles the single system that links a touch starting on the game board to the core entity it
 * hits.
 */
using TalmeRa.SurvivalCity.Unity.Input;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input
{
public class TargetCoreEntityFeature : Feature {
	public TargetCoreEntityFeature (InputContext inputContext, CoreContext coreContext)
	{
		Add (new TryToAssignNewTouchEventToCoreEntitySystem(inputContext, coreContext));
	}
}
}
