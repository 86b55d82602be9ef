/*
 * Pairs the progress notify system with the initialize system; in both, uiContext2 holds the
 * listeners and uIContext the progress state.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{

public class CurrentlyLoadingBundleProgressStateListenerSystems : Systems
{

	public CurrentlyLoadingBundleProgressStateListenerSystems(UIContext uIContext, UIContext uiContext2)
	{

		Add(new NotifyCurrentlyLoadingBundleProgressStateListenerOnChangeSystem(uIContext, uiContext2));
		Add(new CallCurrentlyLoadingBundleProgressStateListenerInitializeSystem(uiContext2, uIContext));
	}

}
}
