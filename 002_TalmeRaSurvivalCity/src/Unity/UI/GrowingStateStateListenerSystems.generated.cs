/*
 * Bundles the growing-state change notifier and its listener initializer so one Add registers both
 * together.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GrowingStateStateListenerSystems : Systems
	{
		public GrowingStateStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyGrowingStateStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallGrowingStateStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
