/*
 * Groups the two AmmoConsumption listener systems: one broadcasts later changes of the single
 * AmmoConsumption entity, and the other sends its current value to each newly added listener.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AmmoConsumptionUniqueStateListenerSystems : Systems
	{
		public AmmoConsumptionUniqueStateListenerSystems (CoreContext coreContext, UIContext uiContext2)
		{
			Add (new NotifyAmmoConsumptionUniqueStateListenerOnChangeSystem (coreContext, uiContext2));

			Add (new CallAmmoConsumptionUniqueStateListenerInitializeSystem (uiContext2, coreContext));
		}
	}
}
