/*
 * Puts the KilledOnMission change notifier and the system that tells a newly added listener
 * whether its target is already flagged into one group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class KilledOnMissionStateListenerSystems : Systems
	{
		public KilledOnMissionStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyKilledOnMissionStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallKilledOnMissionStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
