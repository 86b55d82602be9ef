/*
 * Registers change notification and initial priming for active consumable slot listeners; the call
 * system takes the listener context first, so the arguments are passed swapped.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NightPreparationConsumableActiveSlotStateListenerSystems : Systems
	{
		public NightPreparationConsumableActiveSlotStateListenerSystems( UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyNightPreparationConsumableActiveSlotStateListenerOnChangeSystem( uIContext, uiContext2));
			Add(new CallNightPreparationConsumableActiveSlotStateListenerInitializeSystem( uiContext2, uIContext));
		}
	}

}
