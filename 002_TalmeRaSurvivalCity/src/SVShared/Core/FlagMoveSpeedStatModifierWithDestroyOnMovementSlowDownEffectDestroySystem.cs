/*
 * Flags for destruction the stat modifiers that belong to a movement slow-down effect once that
 * effect is itself flagged with Destroy.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class FlagMoveSpeedStatModifierWithDestroyOnMovementSlowDownEffectDestroySystem : ReactiveSystem<CoreEntity> {

        readonly CoreContext coreContext;

        public FlagMoveSpeedStatModifierWithDestroyOnMovementSlowDownEffectDestroySystem(CoreContext coreContext) : base(coreContext) {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.Destroy);
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.isDestroy && entity.hasMovementSlowDownEffect;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach(var entity in entities) {
                // Finds every modifier whose StatModifierOfEffect holds this effect's id, as set
                // by the walk speed creation system. If none are found, nothing is flagged.
                var relatedStatModifiers = this.coreContext.GetEntitiesWithStatModifierOfEffect(entity.id.value);

                foreach(var modifier in relatedStatModifiers) {
                    // The modifiers then follow their effect through the same Destroy handling.
                    modifier.isDestroy = true;
                }
            }
        }
    }
}
