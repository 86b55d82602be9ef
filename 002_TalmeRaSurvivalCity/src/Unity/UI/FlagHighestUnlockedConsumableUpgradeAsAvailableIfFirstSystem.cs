/*
 * Handles the first upgrade of a chain. Whenever any upgrade UI entity becomes unlocked, it goes
 * back to the first balance entry of that entity's class. It then flags the upgrade directly after
 * that entry as available, if that upgrade is unlocked and not already owned. The first entry has
 * no upgrade UI entity, so it can never be flagged as upgraded. That is why the companion system,
 * which starts from an already-upgraded entry, cannot reach this step.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
	using System.Collections.Generic;
	using Entitas;

	public class FlagHighestUnlockedConsumableUpgradeAsAvailableIfFirstSystem : ReactiveSystem<UIEntity> {
		private readonly UIContext uiContext;
		private readonly MetaContext metaContext;

		public FlagHighestUnlockedConsumableUpgradeAsAvailableIfFirstSystem(UIContext uiContext,
            MetaContext metaContext) : base(uiContext) {
			this.uiContext = uiContext;
			this.metaContext = metaContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
			return context.CreateCollector(UIMatcher.AllOf(
				UIMatcher.GearDetailsConsumableUpgradeUnlocked));
		}

		protected override bool Filter(UIEntity entity) {
			return entity.isGearDetailsConsumableUpgradeUnlocked
				&& entity.hasGearDetailsConsumableUpgrade
				&& entity.hasGearDetailsConsumableUpgradeClass;
		}

		protected override void Execute(List<UIEntity> entities) {
			foreach (var entity in entities) {
				var start =
					metaContext.GetEntityWithConsumableBalanceValuesFirst(entity.gearDetailsConsumableUpgradeClass
                .consumableClass);
				var nextHighestUpgrade = uiContext.GetEntityWithGearDetailsConsumableUpgrade(start.consumableBalanceValues.values.upgrade.next);
                if (nextHighestUpgrade != null &&
                    nextHighestUpgrade.isGearDetailsConsumableUpgradeUnlocked &&
                    !nextHighestUpgrade.isGearDetailsConsumableAlreadyUpgraded
                    )
                {
					nextHighestUpgrade.isGearDetailsConsumableUpgradeIsAvailable = true;
				}
			}
		}
	}
}
