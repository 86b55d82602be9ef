/*
 * Applies a survivor weapon stat effect with no attack range to the survivor that instigated it.
 * The instigator is resolved through the id index and must be a survivor. Its current weapons stat
 * and the effect value go to the stat change service under the Weapons stat type, and the
 * survivor's id is stored on the effect as its affected list.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class ChangeSurvivorWeaponStatForSingleSurvivorSystem : ReactiveSystem<CoreEntity> {
        private readonly CoreContext coreContext;
        private readonly ISurvivorStatChangeService survivorStatChangeService;

        public ChangeSurvivorWeaponStatForSingleSurvivorSystem(CoreContext coreContext, ISurvivorStatChangeService survivorStatChangeService) : base(coreContext) {
            this.coreContext = coreContext;
            this.survivorStatChangeService = survivorStatChangeService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.SurvivorWeaponStatEffect);
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasSurvivorWeaponStatEffect && !entity.hasAttackRange && entity.hasEffectInstigatedBy;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach(var entity in entities) {
                var survivor = this.coreContext.GetEntityWithId(entity.effectInstigatedBy.instigatorEntityId);

                // A non-survivor instigator leaves the effect without an affected list, so nothing
                // is recorded to undo.
                if(survivor == null || !survivor.hasSurvivor) {
                    continue;
                }

                this.survivorStatChangeService.ChangeSurvivorStat(this.coreContext, survivor.id.value, SurvivorStatType.Weapons, survivor.survivorWeaponsStat.value, entity.survivorWeaponStatEffect.value);

                entity.AddEntitiesAffectedByEffect(new List<CoreEntityId>() { survivor.id.value } );
            }
        }
    }
}
