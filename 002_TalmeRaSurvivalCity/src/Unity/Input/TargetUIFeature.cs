/*
 * Bundles the single system that flags new touches that begin over UI.
 */
using TalmeRa.SurvivalCity.Unity.Input;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Input
{
public class TargetUIFeature : Feature {
	public TargetUIFeature (InputContext inputContext, ITouchInput touchInput)
	{
		Add (new TryToAssignNewTouchEventToUISystem(inputContext, touchInput));
	}
}
}
