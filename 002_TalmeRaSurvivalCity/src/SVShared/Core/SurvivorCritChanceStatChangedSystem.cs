/*
 * Pushes each computed survivor crit-chance stat onto its target entity as SurvivorCritChance.
 * Entitas re-triggers the collector when Stat is replaced, so every recomputation is copied. The
 * replace then lets SurvivorCritChanceAddedSystem rebuild the item modifier.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class SurvivorCritChanceStatChangedSystem : ReactiveSystem<CoreEntity> {

        CoreContext context;

        public SurvivorCritChanceStatChangedSystem(CoreContext coreContext) : base(coreContext) {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Stat, CoreMatcher.SurvivorCritChanceStat));
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasStat && entity.hasSurvivorCritChanceStat;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {

                // The stat stores its target by id; if that id no longer resolves to an entity,
                // the value is dropped.
                var targetEntity = context.GetEntityWithId(entity.survivorCritChanceStat.target);
                if (targetEntity != null) {
                    targetEntity.ReplaceSurvivorCritChance(entity.stat.value);
                }
            }
        }
    }
    /// <summary>
    /// Single-system wrapper that SurvivorCritChanceFeature adds as one unit.
    /// </summary>
    public class SurvivorCritChanceStatFeature : Feature {
        public SurvivorCritChanceStatFeature(CoreContext coreContext) {
            Add(new SurvivorCritChanceStatChangedSystem(coreContext));
        }
    }
}
