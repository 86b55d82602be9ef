/*
 * Pairs the kill-goal change notifier with its priming system; state comes from uIContext and
 * listeners from uiContext2.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NextKillGoalStateListenerSystems : Systems
	{
		public NextKillGoalStateListenerSystems( UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyNextKillGoalStateListenerOnChangeSystem( uIContext, uiContext2));
			Add(new CallNextKillGoalStateListenerInitializeSystem( uiContext2, uIContext));
		}
	}

}
