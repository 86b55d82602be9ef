/*
 * Bundles the upgrade-selected unique notifier and its initial-state caller, passing the two
 * contexts to each in that system's own parameter order.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GearDetailsUpgradeSelectedUniqueStateListenerSystems : Entitas.Systems
	{
		public GearDetailsUpgradeSelectedUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext)
		{
			Add(new NotifyGearDetailsUpgradeSelectedUniqueStateListenerOnChangeSystem(uIContext, uiContext));
			Add(new CallGearDetailsUpgradeSelectedUniqueStateListenerInitializeSystem(uiContext, uIContext));
		}
	}
}
