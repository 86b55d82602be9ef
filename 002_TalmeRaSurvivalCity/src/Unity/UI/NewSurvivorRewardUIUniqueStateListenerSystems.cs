/*
 * Registers the notify and initial-call systems for the new-survivor-reward flag; the call system
 * takes the listener context first, so the arguments are passed swapped.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NewSurvivorRewardUIUniqueStateListenerSystems : Systems
	{
		public NewSurvivorRewardUIUniqueStateListenerSystems( UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyNewSurvivorRewardUIUniqueStateListenerOnChangeSystem( uIContext, uiContext2));
			Add(new CallNewSurvivorRewardUIUniqueStateListenerInitializeSystem( uiContext2, uIContext));
		}
	}

}
