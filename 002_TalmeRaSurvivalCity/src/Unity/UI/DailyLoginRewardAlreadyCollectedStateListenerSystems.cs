/*
 * Pairs the collected-flag notify system with the initialize system; in both, uiContext2 holds the
 * listeners and uIContext the reward state.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{

public class DailyLoginRewardAlreadyCollectedStateListenerSystems : Systems
{

	public DailyLoginRewardAlreadyCollectedStateListenerSystems(UIContext uIContext, UIContext uiContext2)
	{

		Add(new NotifyDailyLoginRewardAlreadyCollectedStateListenerOnChangeSystem(uIContext, uiContext2));
		Add(new CallDailyLoginRewardAlreadyCollectedStateListenerInitializeSystem(uiContext2, uIContext));
	}

}
}
