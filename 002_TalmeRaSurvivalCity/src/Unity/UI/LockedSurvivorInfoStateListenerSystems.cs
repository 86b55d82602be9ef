/*
 * Bundles the locked-survivor-info change notifier with its initialize-time counterpart for
 * listeners.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LockedSurvivorInfoStateListenerSystems : Systems
	{
		public LockedSurvivorInfoStateListenerSystems(UIContext uIContext,UIContext uiContext2)
		{
			this.Add(new NotifyLockedSurvivorInfoStateListenerOnChangeSystem(uIContext, uiContext2));
			this.Add(new CallLockedSurvivorInfoStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
