/*
 * Runs the costs change notifier and its initial-state caller together; each receives uIContext
 * for targets and uiContext for listeners, despite their differing parameter order.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GearDetailsConsumableUpgradeCostsStateListenerSystems : Entitas.Systems
	{
		public GearDetailsConsumableUpgradeCostsStateListenerSystems(UIContext uIContext, UIContext uiContext)
		{
			Add(new NotifyGearDetailsConsumableUpgradeCostsStateListenerOnChangeSystem(uIContext, uiContext));
			Add(new CallGearDetailsConsumableUpgradeCostsStateListenerInitializeSystem(uiContext, uIContext));
		}
	}
}
