/*
 * Puts the Lifted change notifier and the system that tells a newly added listener whether its
 * target is already lifted into one group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LiftedStateListenerSystems : Systems
	{
		public LiftedStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyLiftedStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallLiftedStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
