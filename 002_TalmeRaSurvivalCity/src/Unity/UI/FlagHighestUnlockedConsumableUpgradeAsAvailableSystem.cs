/*
 * Moves availability along an upgrade chain. When an upgrade UI entity is both unlocked and
 * already upgraded, the upgrade that follows it becomes available, provided that upgrade is also
 * unlocked and not yet owned.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class FlagHighestUnlockedConsumableUpgradeAsAvailableSystem : ReactiveSystem<UIEntity> {
        private readonly UIContext uiContext;
        private readonly MetaContext metaContext;

        public FlagHighestUnlockedConsumableUpgradeAsAvailableSystem(UIContext uiContext,
            MetaContext metaContext) : base(uiContext) {
            this.uiContext = uiContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.AllOf(
                UIMatcher.GearDetailsConsumableUpgradeUnlocked,
                UIMatcher.GearDetailsConsumableAlreadyUpgraded));
        }

        protected override bool Filter(UIEntity entity) {
            return entity.isGearDetailsConsumableUpgradeUnlocked
                   && entity.isGearDetailsConsumableAlreadyUpgraded
                   && entity.hasGearDetailsConsumableUpgrade
                   && entity.hasGearDetailsConsumableUpgradeClass;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                // Balance values are looked up by template id, the same key the upgrade.next links
                // use.
                var finishingConsumableBalanceValuesEntity =
                    metaContext.GetEntityWithConsumableBalanceValues(entity.gearDetailsConsumableUpgrade.templateId);

                var nextHighestUpgrade = uiContext.GetEntityWithGearDetailsConsumableUpgrade(
                    finishingConsumableBalanceValuesEntity.consumableBalanceValues.values.upgrade.next);
                
                // Example: in a chain A -> B -> C where B is owned and unlocked, C is flagged
                // available only if the player level meets C's requirement and C is not owned. If
                // B is the end of the chain, the lookup returns null and nothing changes.
                if (nextHighestUpgrade != null &&
                    nextHighestUpgrade.isGearDetailsConsumableUpgradeUnlocked &&
                    !nextHighestUpgrade.isGearDetailsConsumableAlreadyUpgraded
                ) {
                    nextHighestUpgrade.isGearDetailsConsumableUpgradeIsAvailable = true;
                }
            }
        }
    }
}
