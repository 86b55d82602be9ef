/*
 * Pairs the bundle-index notify system, reporting later changes, with the initialize system that
 * reports the current index to each new listener.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{

public class CurrentlyLoadingBundleStateListenerSystems : Systems
{

	public CurrentlyLoadingBundleStateListenerSystems(UIContext uIContext, UIContext uiContext2)
	{

		Add(new NotifyCurrentlyLoadingBundleStateListenerOnChangeSystem(uIContext, uiContext2));
		Add(new CallCurrentlyLoadingBundleStateListenerInitializeSystem(uiContext2, uIContext));
	}

}
}
