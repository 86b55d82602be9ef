/*
 * Groups the rush-building UI change broadcaster with the system that gives newly added listeners
 * the current flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class RushBuildingUIUniqueStateListenerSystems : Systems
	{
		public RushBuildingUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyRushBuildingUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
	        // The contexts are swapped here to match this constructor's parameter order.
	        Add(new CallRushBuildingUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
