/*
 * Groups the remove-survivor-from-village UI change broadcaster with the system that gives newly
 * added listeners the current flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class RemoveSurvivorFromVillageUIUniqueStateListenerSystems : Systems
	{
		public RemoveSurvivorFromVillageUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyRemoveSurvivorFromVillageUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
	        // The contexts are passed in swapped order to match this constructor's parameters.
	        Add(new CallRemoveSurvivorFromVillageUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
