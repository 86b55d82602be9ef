/*
 * Pairs the required-player-level notifier, which reacts to later changes, with the caller that
 * pushes the current level to new listeners; both take the same two contexts.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GearDetailsConsumableUpgradeRequiredPlayerLevelStateListenerSystems : Entitas.Systems
	{
		public GearDetailsConsumableUpgradeRequiredPlayerLevelStateListenerSystems(UIContext uIContext, UIContext uiContext)
		{
			Add(new NotifyGearDetailsConsumableUpgradeRequiredPlayerLevelStateListenerOnChangeSystem(uIContext, uiContext));
			Add(new CallGearDetailsConsumableUpgradeRequiredPlayerLevelStateListenerInitializeSystem(uiContext, uIContext));
		}
	}
}
