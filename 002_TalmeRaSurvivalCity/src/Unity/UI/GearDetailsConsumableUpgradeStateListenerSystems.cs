/*
 * Groups the notify and initialize systems for GearDetailsConsumableUpgrade state listeners,
 * passing both contexts, with the initialize system taking the listener context first.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GearDetailsConsumableUpgradeStateListenerSystems : Systems
	{
	    public GearDetailsConsumableUpgradeStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyGearDetailsConsumableUpgradeStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallGearDetailsConsumableUpgradeStateListenerInitializeSystem(uiContext2, uIContext));
        }
	}
} // namespace TalmeRa.SurvivalCity.Unity.UI
