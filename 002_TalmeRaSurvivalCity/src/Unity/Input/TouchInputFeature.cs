/*
 * Runs RemoveTouchInputSystem and then TouchInputSystem, which turns the touches reported by
 * ITouchInput into touch entities.
 */
using TalmeRa.SurvivalCity.Unity.Input;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Input
{
public class TouchInputFeature : Feature {
	public TouchInputFeature(InputContext inputContext, ITouchInput touchInput)
	{
        Add(new RemoveTouchInputSystem(inputContext));
        Add(new TouchInputSystem(inputContext, touchInput));
    }
}
}
