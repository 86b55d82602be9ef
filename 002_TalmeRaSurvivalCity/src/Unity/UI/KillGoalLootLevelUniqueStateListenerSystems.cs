/*
 * Puts the KillGoalLootLevel unique-value notifier and the system that sends a newly added
 * listener the current value, if one exists, into one group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class KillGoalLootLevelUniqueStateListenerSystems : Systems
	{
		public KillGoalLootLevelUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyKillGoalLootLevelUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallKillGoalLootLevelUniqueStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
