/*
 * Groups the is-available change notifier with its initial-state caller, adding the notifier
 * first; uIContext supplies targets and uiContext supplies listeners to both.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GearDetailsConsumableUpgradeIsAvailableStateListenerSystems : Entitas.Systems
	{
		public GearDetailsConsumableUpgradeIsAvailableStateListenerSystems(UIContext uIContext, UIContext uiContext)
		{
			Add(new NotifyGearDetailsConsumableUpgradeIsAvailableStateListenerOnChangeSystem(uIContext, uiContext));
			Add(new CallGearDetailsConsumableUpgradeIsAvailableStateListenerInitializeSystem(uiContext, uIContext));
		}
	}
}
