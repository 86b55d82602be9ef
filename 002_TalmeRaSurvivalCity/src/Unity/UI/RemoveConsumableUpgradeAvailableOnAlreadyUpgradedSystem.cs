/*
 * Clears the available flag from an upgrade as soon as it is flagged as already upgraded, so an
 * owned upgrade stops showing as available. The filter also requires the unlocked flag, so an
 * upgrade that is owned but locked keeps whatever available value it had.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class RemoveConsumableUpgradeAvailableOnAlreadyUpgradedSystem : ReactiveSystem<UIEntity> {
        public RemoveConsumableUpgradeAvailableOnAlreadyUpgradedSystem(UIContext uiContext) : base(uiContext) {
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.AllOf(
                UIMatcher.GearDetailsConsumableAlreadyUpgraded));
        }

        protected override bool Filter(UIEntity entity) {
            return entity.isGearDetailsConsumableAlreadyUpgraded && entity.isGearDetailsConsumableUpgradeUnlocked;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                entity.isGearDetailsConsumableUpgradeIsAvailable = false;
            }
        }
    }
}
