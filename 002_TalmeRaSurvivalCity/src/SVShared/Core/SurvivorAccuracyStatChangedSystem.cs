/*
 * Copies each survivor-accuracy stat's computed value onto the entity the stat targets, as its
 * SurvivorAccuracy. The trigger fires whenever an entity enters the Stat plus SurvivorAccuracyStat
 * group, and Entitas also counts each replace of Stat as entering. So every recalculation reaches
 * the target, and that replace in turn feeds the modifier systems.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class SurvivorAccuracyStatChangedSystem : ReactiveSystem<CoreEntity> {

        CoreContext context;

        public SurvivorAccuracyStatChangedSystem(CoreContext coreContext) : base(coreContext) {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Stat, CoreMatcher.SurvivorAccuracyStat));
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasStat && entity.hasSurvivorAccuracyStat;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {

                var targetEntity = context.GetEntityWithId(entity.survivorAccuracyStat.target);
                // A target id with no matching entity is ignored, and the value is dropped.
                if (targetEntity != null) {
                    targetEntity.ReplaceSurvivorAccuracy(entity.stat.value);
                }
            }
        }
    }
    public class SurvivorAccuracyStatFeature : Feature {
        public SurvivorAccuracyStatFeature(CoreContext coreContext) {
            Add(new SurvivorAccuracyStatChangedSystem(coreContext));
        }
    }
}
