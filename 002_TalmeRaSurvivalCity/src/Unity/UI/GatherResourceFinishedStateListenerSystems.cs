/*
 * Bundles the notify system for GatherResourceFinished flag changes with the system that sends the
 * current state to listeners as they register.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GatherResourceFinishedStateListenerSystems : Systems
	{
		public GatherResourceFinishedStateListenerSystems(CoreContext coreContext, UIContext uiContext2) 
		{
			this.Add(new NotifyGatherResourceFinishedStateListenerOnChangeSystem(coreContext, uiContext2));
			this.Add(new CallGatherResourceFinishedStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
