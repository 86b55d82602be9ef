/*
 * When a speed stat effect is flagged for destruction, this system subtracts its value from the
 * speed stat of each survivor in its affected list. The list is filled by the speed change
 * systems. Effects that never received a list fail the filter, and an empty list changes nothing.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class ResetSurvivorSpeedStatOnSurvivorSpeedStatEffectDestroySystem : ReactiveSystem<CoreEntity> {

        readonly CoreContext coreContext;

        public ResetSurvivorSpeedStatOnSurvivorSpeedStatEffectDestroySystem(CoreContext coreContext) : base(coreContext) {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.Destroy);
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.isDestroy && entity.hasSurvivorSpeedStatEffect && entity.hasEntitiesAffectedByEffect;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach(var entity in entities) {
                foreach(var id in entity.entitiesAffectedByEffect.values) {
                    var survivor = this.coreContext.GetEntityWithId(id);

                    if(survivor == null) {
                        continue;
                    }

                    var speedStat = survivor.survivorSpeedStat.value;
                    // Example: speed 4 with an effect value of 1 gives 3.
                    survivor.ReplaceSurvivorSpeedStat(speedStat - entity.survivorSpeedStatEffect.value);
                }
            }
        }
    }
}
