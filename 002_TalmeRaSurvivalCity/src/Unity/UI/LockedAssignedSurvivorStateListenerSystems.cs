/*
 * Bundles the locked-assigned-survivor change notifier with the system that updates newly added
 * listeners with the current flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LockedAssignedSurvivorStateListenerSystems : Systems
	{
		public LockedAssignedSurvivorStateListenerSystems(UIContext uIContext,UIContext uiContext2)
		{
			this.Add(new NotifyLockedAssignedSurvivorStateListenerOnChangeSystem(uIContext, uiContext2));
			this.Add(new CallLockedAssignedSurvivorStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
