/*
 * Covers equipping after the bonus exists: an item gains or replaces EquippedBy and the referenced
 * owner has SurvivorCritChance. It ensures the item has a crit-chance stat, starting at its
 * CritChance or 1f, and adds a BaseMultiply modifier that carries the owner's value. The resulting
 * SurvivorCritChanceEffect records the owner id and the item id, matching
 * SurvivorCritChanceAddedSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class UpdateSurvivorCritChanceEffectWhenEquippedByAdded : ReactiveSystem<CoreEntity> {

        readonly CoreContext context;
        readonly ICritChanceStatService accuracyStatService; 

        public UpdateSurvivorCritChanceEffectWhenEquippedByAdded(CoreContext coreContext, ICritChanceStatService accuracyStatService) : base(coreContext) {
            context = coreContext;
            this.accuracyStatService = accuracyStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.EquippedBy);
        }

        protected override bool Filter(CoreEntity entity) {
            // Looked up by the owner id: if that owner already has an effect, this item gets
            // nothing here.
            return entity.hasEquippedBy && context.GetEntityWithSurvivorCritChanceEffect(entity.equippedBy.entityId) == null;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                // An owner id that resolves to no entity is skipped.
                var equippedByEntity = context.GetEntityWithId(entity.equippedBy.entityId);
                if (equippedByEntity != null) {
                    if (equippedByEntity.hasSurvivorCritChance) {
                        if (!accuracyStatService.HasCritChanceStat(context, entity)) {
                            accuracyStatService.CreateCritChanceStat(context, entity, entity.hasCritChance ? entity.critChance.value : 1f);
                        }
                        var modifierEntity = accuracyStatService.CreateCritChanceStatModifier(context, entity, StatModifierType.BaseMultiply, equippedByEntity.survivorCritChance.value);
                        modifierEntity.AddSurvivorCritChanceEffect(equippedByEntity.id.value, entity.id.value);
                    }
                }
            }
        }
    }
}
