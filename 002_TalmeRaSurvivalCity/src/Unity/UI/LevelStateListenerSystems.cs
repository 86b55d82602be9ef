/*
 * Puts the Level change notifier and the system that sends a newly added listener its target's
 * current level into one group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LevelStateListenerSystems : Systems
	{
		public LevelStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyLevelStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallLevelStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
