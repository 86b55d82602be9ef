/*
 * Recomputes the unlocked flag of every upgrade UI entity whenever a core entity's player level is
 * added or replaced. An upgrade counts as unlocked while that level is at least its required
 * level.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class FlagUpgradeUnlockOnPlayerLevelChangedSystem : ReactiveSystem<CoreEntity> {
        private readonly IGroup<UIEntity> consumableUpgradeGroup;
        
        public FlagUpgradeUnlockOnPlayerLevelChangedSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext) {
            consumableUpgradeGroup = uiContext.GetGroup(UIMatcher.GearDetailsConsumableUpgradeRequiredPlayerLevel);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.PlayerLevel);
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasPlayerLevel;
        }

        protected override void Execute(List<CoreEntity> entities) {
            var consumableEntities = consumableUpgradeGroup.GetEntities();
            foreach (var entity in entities) {
                foreach (var consumableEntity in consumableEntities) {
                    // The flag is assigned rather than only set, so a lower level clears it again;
                    // level 4 against a requirement of 5 gives false. When several level entities
                    // are collected, the last one processed decides.
                    consumableEntity.isGearDetailsConsumableUpgradeUnlocked = entity.playerLevel.value >= consumableEntity.gearDetailsConsumableUpgradeRequiredPlayerLevel.requiredPlayerLevel;
                }
            }
        }
    }
}
