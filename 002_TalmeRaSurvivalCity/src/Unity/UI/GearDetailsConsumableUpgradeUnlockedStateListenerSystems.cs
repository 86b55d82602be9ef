/*
 * Combines change notification and the initial push for the unlocked flag; the caller's
 * constructor takes the contexts in reverse order, and the argument positions here match that.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GearDetailsConsumableUpgradeUnlockedStateListenerSystems : Entitas.Systems
	{
		public GearDetailsConsumableUpgradeUnlockedStateListenerSystems(UIContext uIContext, UIContext uiContext)
		{
			Add(new NotifyGearDetailsConsumableUpgradeUnlockedStateListenerOnChangeSystem(uIContext, uiContext));
			Add(new CallGearDetailsConsumableUpgradeUnlockedStateListenerInitializeSystem(uiContext, uIContext));
		}
	}
}
