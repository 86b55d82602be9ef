/*
 * Bundles the grown-state change notifier and its listener initializer so one Add registers both.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GrownStateStateListenerSystems : Systems
	{
		public GrownStateStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyGrownStateStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallGrownStateStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
