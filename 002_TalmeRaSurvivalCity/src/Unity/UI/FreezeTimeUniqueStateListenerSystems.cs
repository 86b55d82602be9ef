/*
 * Bundles the freeze-time notify system for later flag changes with the system that informs
 * listeners of the current flag when they register.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class FreezeTimeUniqueStateListenerSystems : Systems
	{
		public FreezeTimeUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2) 
		{
			this.Add(new NotifyFreezeTimeUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
			this.Add(new CallFreezeTimeUniqueStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
