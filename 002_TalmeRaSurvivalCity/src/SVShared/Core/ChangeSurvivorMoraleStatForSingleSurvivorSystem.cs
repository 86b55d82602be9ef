/*
 * Applies a survivor morale stat effect with no attack range to the single survivor that
 * instigated it. The instigator's id is looked up, and the current morale value and the effect
 * value are handed to the stat change service. A one-element affected list is then attached to the
 * effect, which the morale reset system later reads to take the value back off.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class ChangeSurvivorMoraleStatForSingleSurvivorSystem : ReactiveSystem<CoreEntity> {
        private readonly CoreContext coreContext;
        private readonly ISurvivorStatChangeService survivorStatChangeService;

        public ChangeSurvivorMoraleStatForSingleSurvivorSystem(CoreContext coreContext, ISurvivorStatChangeService survivorStatChangeService) : base(coreContext) {
            this.coreContext = coreContext;
            this.survivorStatChangeService = survivorStatChangeService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.SurvivorMoraleStatEffect);
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasSurvivorMoraleStatEffect && !entity.hasAttackRange && entity.hasEffectInstigatedBy;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach(var entity in entities) {
                var survivor = this.coreContext.GetEntityWithId(entity.effectInstigatedBy.instigatorEntityId);

                // An instigator that no longer exists or is not a survivor gets no change, and the
                // effect gets no affected list.
                if(survivor == null || !survivor.hasSurvivor) {
                    continue;
                }

                this.survivorStatChangeService.ChangeSurvivorStat(this.coreContext, survivor.id.value, SurvivorStatType.Morale, survivor.survivorMoraleStat.value, entity.survivorMoraleStatEffect.value);

                entity.AddEntitiesAffectedByEffect(new List<CoreEntityId>() { survivor.id.value } );
            }
        }
    }
}
