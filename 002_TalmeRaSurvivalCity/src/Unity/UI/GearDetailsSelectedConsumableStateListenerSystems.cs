/*
 * Wires the selected-consumable notifier and its initial-state caller as one system set, with
 * targets coming from uIContext and listeners from uiContext.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GearDetailsSelectedConsumableStateListenerSystems : Entitas.Systems
	{
		public GearDetailsSelectedConsumableStateListenerSystems(UIContext uIContext, UIContext uiContext)
		{
			Add(new NotifyGearDetailsSelectedConsumableStateListenerOnChangeSystem(uIContext, uiContext));
			Add(new CallGearDetailsSelectedConsumableStateListenerInitializeSystem(uiContext, uIContext));
		}
	}
}
