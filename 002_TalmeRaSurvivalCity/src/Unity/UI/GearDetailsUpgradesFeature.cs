/*
 * Groups the consumable upgrade systems in execution order. Upgrade UI entities are created first,
 * so the later systems can find them by template id. The owned and unlocked flags are set next,
 * availability is derived from those flags, and the last system clears availability from upgrades
 * that are already owned.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
	using Entitas;

	public class GearDetailsUpgradesFeature : Feature {
		public GearDetailsUpgradesFeature(
			UIContext uiContext,
			CoreContext coreContext,
			MetaContext metaContext) {
			Add(new AddGearDetailsConsumableUpgradeOnGearDetailsConsumableSystem(uiContext, coreContext, metaContext));
			Add(new MarkUpgradesAsUpgradedSystem(uiContext, coreContext, metaContext));
			Add(new FlagUpgradeUnlockOnRequiredPlayerLevelChangedSystem(uiContext, coreContext));
			Add(new FlagUpgradeUnlockOnPlayerLevelChangedSystem(coreContext,  uiContext));
			Add(new FlagHighestUnlockedConsumableUpgradeAsAvailableSystem(uiContext, metaContext));
			Add(new FlagHighestUnlockedConsumableUpgradeAsAvailableIfFirstSystem(uiContext, metaContext));
			Add(new FlagCurrentActiveConsumableAsAlreadyUpgradedSystem(coreContext, uiContext));
			Add(new RemoveConsumableUpgradeAvailableOnAlreadyUpgradedSystem(uiContext));
		}
	}
}
