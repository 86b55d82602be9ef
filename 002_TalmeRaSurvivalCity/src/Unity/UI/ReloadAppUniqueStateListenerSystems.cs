/*
 * Groups the reload-app change broadcaster with the system that brings newly added listeners up to
 * date.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ReloadAppUniqueStateListenerSystems : Systems
	{
		public ReloadAppUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyReloadAppUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
	        // The contexts are passed in swapped order to match this constructor's parameter
	        // order.
	        Add(new CallReloadAppUniqueStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
