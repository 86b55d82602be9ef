/*
 * Pairs the notify system for GatherResourcePaused flag changes with its initialize system for
 * listeners that register later.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GatherResourcePausedStateListenerSystems : Systems
	{
		public GatherResourcePausedStateListenerSystems(CoreContext coreContext, UIContext uiContext2) 
		{
			this.Add(new NotifyGatherResourcePausedStateListenerOnChangeSystem(coreContext, uiContext2));
			this.Add(new CallGatherResourcePausedStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
