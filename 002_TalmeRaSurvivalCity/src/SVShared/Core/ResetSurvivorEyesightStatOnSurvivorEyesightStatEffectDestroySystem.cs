/*
 * Takes a destroyed eyesight stat effect's value back off every survivor it was recorded as
 * affecting. The survivor ids come from the affected list written by the eyesight change systems,
 * and ids with no entity left are skipped.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class ResetSurvivorEyesightStatOnSurvivorEyesightStatEffectDestroySystem : ReactiveSystem<CoreEntity> {

        readonly CoreContext coreContext;

        public ResetSurvivorEyesightStatOnSurvivorEyesightStatEffectDestroySystem(CoreContext coreContext) : base(coreContext) {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.Destroy);
        }

        protected override bool Filter(CoreEntity entity) {
            // Effects that never got an affected list are skipped.
            return entity.isDestroy && entity.hasSurvivorEyesightStatEffect && entity.hasEntitiesAffectedByEffect;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach(var entity in entities) {
                foreach(var id in entity.entitiesAffectedByEffect.values) {
                    var survivor = this.coreContext.GetEntityWithId(id);

                    if(survivor == null) {
                        continue;
                    }

                    var eyesightStat = survivor.survivorEyesightStat.value;
                    // Plain subtraction: eyesight 7 and an effect value of 2 give 5, and a
                    // negative effect value raises the stat.
                    survivor.ReplaceSurvivorEyesightStat(eyesightStat - entity.survivorEyesightStatEffect.value);
                }
            }
        }
    }
}
