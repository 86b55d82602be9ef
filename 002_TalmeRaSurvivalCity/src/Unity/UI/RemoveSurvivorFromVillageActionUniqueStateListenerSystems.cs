/*
 * Groups the remove-survivor-from-village-action change broadcaster with the system that gives
 * newly added listeners the current flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class RemoveSurvivorFromVillageActionUniqueStateListenerSystems : Systems
	{
		public RemoveSurvivorFromVillageActionUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyRemoveSurvivorFromVillageActionUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
	        // The contexts are passed in swapped order to match this constructor's parameters.
	        Add(new CallRemoveSurvivorFromVillageActionUniqueStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
