/*
 * Bundles the grid-rotatable change notifier and its listener initializer so one Add registers
 * both together.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GridRotatableStateListenerSystems : Systems
	{
		public GridRotatableStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyGridRotatableStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallGridRotatableStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
