/*
 * Sets the unlocked flag on upgrade UI entities whenever their required level is added or
 * replaced, comparing it with the unique player level in the core context. This covers upgrade
 * entities created after the level last changed.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class FlagUpgradeUnlockOnRequiredPlayerLevelChangedSystem : ReactiveSystem<UIEntity> {
        private readonly CoreContext coreContext;

        public FlagUpgradeUnlockOnRequiredPlayerLevelChangedSystem(UIContext uiContext, CoreContext coreContext) :
            base(uiContext) {
            this.coreContext = coreContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.GearDetailsConsumableUpgradeRequiredPlayerLevel);
        }

        protected override bool Filter(UIEntity entity) {
            // Without a player level the entity is skipped, and it only gets its flag once the
            // level-change system runs.
            return entity.hasGearDetailsConsumableUpgradeRequiredPlayerLevel && coreContext.hasPlayerLevel;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                entity.isGearDetailsConsumableUpgradeUnlocked = coreContext.playerLevel.value >= entity.gearDetailsConsumableUpgradeRequiredPlayerLevel.requiredPlayerLevel;
            }
        }
    }
}
