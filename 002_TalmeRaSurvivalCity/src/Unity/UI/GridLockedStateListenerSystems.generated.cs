/*
 * Bundles the grid-locked change notifier and its listener initializer so one Add registers both.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GridLockedStateListenerSystems : Systems
	{
		public GridLockedStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyGridLockedStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallGridLockedStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
