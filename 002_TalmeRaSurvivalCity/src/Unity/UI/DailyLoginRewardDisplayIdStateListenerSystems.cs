/*
 * Pairs the display-id notify system, reporting later changes, with the initialize system that
 * reports the current id to each new listener.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{

public class DailyLoginRewardDisplayIdStateListenerSystems : Systems
{

	public DailyLoginRewardDisplayIdStateListenerSystems(UIContext uIContext, UIContext uiContext2)
	{

		Add(new NotifyDailyLoginRewardDisplayIdStateListenerOnChangeSystem(uIContext, uiContext2));
		Add(new CallDailyLoginRewardDisplayIdStateListenerInitializeSystem(uiContext2, uIContext));
	}

}
}
