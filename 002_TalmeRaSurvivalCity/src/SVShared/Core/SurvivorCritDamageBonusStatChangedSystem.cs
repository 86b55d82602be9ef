/*
 * Feeds each computed survivor crit-damage-bonus stat back into its target's
 * SurvivorCritDamageBonus component. The stat entity names its target by id. Because replacing
 * Stat re-triggers the collector, every recomputed value is copied, and that makes the feature's
 * modifier systems refresh the item bonus.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class SurvivorCritDamageBonusStatChangedSystem : ReactiveSystem<CoreEntity> {

        CoreContext context;

        public SurvivorCritDamageBonusStatChangedSystem(CoreContext coreContext) : base(coreContext) {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Stat, CoreMatcher.SurvivorCritDamageBonusStat));
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasStat && entity.hasSurvivorCritDamageBonusStat;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {

                // Targets that no longer exist are skipped without error.
                var targetEntity = context.GetEntityWithId(entity.survivorCritDamageBonusStat.target);
                if (targetEntity != null) {
                    targetEntity.ReplaceSurvivorCritDamageBonus(entity.stat.value);
                }
            }
        }
    }
    /// <summary>
    /// Wrapper holding only the stat-changed system.
    /// </summary>
    public class SurvivorCritDamageBonusStatFeature : Feature {
        public SurvivorCritDamageBonusStatFeature(CoreContext coreContext) {
            Add(new SurvivorCritDamageBonusStatChangedSystem(coreContext));
        }
    }
}
