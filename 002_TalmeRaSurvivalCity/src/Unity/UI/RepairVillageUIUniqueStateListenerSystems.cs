/*
 * Groups the repair-village UI change broadcaster with the system that gives newly added listeners
 * the current flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class RepairVillageUIUniqueStateListenerSystems : Systems
	{
		public RepairVillageUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyRepairVillageUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
	        // The contexts are swapped here to match this constructor's parameter order.
	        Add(new CallRepairVillageUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
