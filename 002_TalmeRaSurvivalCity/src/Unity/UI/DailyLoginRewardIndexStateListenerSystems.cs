/*
 * Pairs the reward-index notify system, reporting later changes, with the initialize system that
 * reports the current index to each new listener.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{

public class DailyLoginRewardIndexStateListenerSystems : Systems
{

	public DailyLoginRewardIndexStateListenerSystems(UIContext uIContext, UIContext uiContext2)
	{

		Add(new NotifyDailyLoginRewardIndexStateListenerOnChangeSystem(uIContext, uiContext2));
		Add(new CallDailyLoginRewardIndexStateListenerInitializeSystem(uiContext2, uIContext));
	}

}
}
