/*
 * Bundles the notify system for GatherableRequirementFulfilled flag changes with the system that
 * sends listeners the current state when they register.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GatherableRequirementFulfilledStateListenerSystems : Systems
	{
		public GatherableRequirementFulfilledStateListenerSystems(CoreContext coreContext, UIContext uiContext2) 
		{
			this.Add(new NotifyGatherableRequirementFulfilledStateListenerOnChangeSystem(coreContext, uiContext2));
			this.Add(new CallGatherableRequirementFulfilledStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
