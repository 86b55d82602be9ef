/*
 * Bundles the growing-finished change notifier and its listener initializer so one Add registers
 * both together.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GrowingFinishedStateListenerSystems : Systems
	{
		public GrowingFinishedStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyGrowingFinishedStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallGrowingFinishedStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
