/*
 * Bundles the mission-completed notify system with its initial-call system; Systems initializes
 * and executes its children in the order they are added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class MissionCompletedUIUniqueStateListenerSystems : Systems
	{
		public MissionCompletedUIUniqueStateListenerSystems( UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyMissionCompletedUIUniqueStateListenerOnChangeSystem( uIContext, uiContext2));
			Add(new CallMissionCompletedUIUniqueStateListenerInitializeSystem( uiContext2, uIContext));
		}
	}

}
