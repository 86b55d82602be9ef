/*
 * Groups the selected-leaderboard change broadcaster with the system that gives newly added
 * listeners the current selection.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class SelectedLeaderboardUniqueStateListenerSystems : Systems
	{
		public SelectedLeaderboardUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifySelectedLeaderboardUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
	        // The contexts are passed in swapped order to match this constructor's parameters.
	        Add(new CallSelectedLeaderboardUniqueStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
