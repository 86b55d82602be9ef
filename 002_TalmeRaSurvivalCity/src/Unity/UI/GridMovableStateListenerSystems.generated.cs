/*
 * Bundles the grid-movable change notifier and its listener initializer so one Add registers both.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GridMovableStateListenerSystems : Systems
	{
		public GridMovableStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyGridMovableStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallGridMovableStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
