/*
 * When an item's EquippedBy component is removed, finds the survivor-accuracy modifier entity
 * indexed by that item's id and takes it apart, so the accuracy bonus stops applying once the item
 * is unequipped.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class RemoveSurvivorAccuracyEffectWhenEquippedByRemoved : ReactiveSystem<CoreEntity> {

        readonly CoreContext context;

        public RemoveSurvivorAccuracyEffectWhenEquippedByRemoved(CoreContext coreContext) : base(coreContext) {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.EquippedBy.Removed());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.isEnabled;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                // A null result means no survivor bonus was applied to this item, so nothing is
                // done.
                var effectEntity = context.GetEntityWithSurvivorAccuracyEffectForWeapon(entity.id.value);
                if (effectEntity != null) {
                    effectEntity.RemoveSurvivorAccuracyEffect();
                    effectEntity.isDestroy = true;
                }
            }
        }
    }
}
