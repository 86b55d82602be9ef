/*
 * Bundles the locked-new-survivor-info change notifier with the system that sends the current
 * value to newly added listeners.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LockedNewSurvivorInfoStateListenerSystems : Systems
	{
		public LockedNewSurvivorInfoStateListenerSystems(UIContext uIContext,UIContext uiContext2)
		{
			this.Add(new NotifyLockedNewSurvivorInfoStateListenerOnChangeSystem(uIContext, uiContext2));
			this.Add(new CallLockedNewSurvivorInfoStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
