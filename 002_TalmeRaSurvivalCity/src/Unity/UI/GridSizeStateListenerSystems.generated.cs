/*
 * Bundles the grid-size change notifier and its listener initializer so one Add registers both.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GridSizeStateListenerSystems : Systems
	{
		public GridSizeStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyGridSizeStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallGridSizeStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
