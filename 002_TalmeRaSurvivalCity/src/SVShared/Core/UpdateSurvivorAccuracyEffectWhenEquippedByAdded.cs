/*
 * Handles the opposite order from SurvivorAccuracyAddedSystem: an item gains or changes EquippedBy
 * while its new owner already has SurvivorAccuracy. In that case it creates the item's accuracy
 * stat if needed and adds a BaseMultiply modifier from the owner's value. The
 * SurvivorAccuracyEffect is stored with the owner id first and the item id second, the same layout
 * the added system uses.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class UpdateSurvivorAccuracyEffectWhenEquippedByAdded : ReactiveSystem<CoreEntity> {

        readonly CoreContext context;
        readonly IAccuracyStatService accuracyStatService; 

        public UpdateSurvivorAccuracyEffectWhenEquippedByAdded(CoreContext coreContext, IAccuracyStatService accuracyStatService) : base(coreContext) {
            context = coreContext;
            this.accuracyStatService = accuracyStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.EquippedBy);
        }

        protected override bool Filter(CoreEntity entity) {
            // The effect check uses the owner's id, so an owner that already has a modifier gets
            // no second one from a new item.
            return entity.hasEquippedBy && context.GetEntityWithSurvivorAccuracyEffect(entity.equippedBy.entityId) == null;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                var equippedByEntity = context.GetEntityWithId(entity.equippedBy.entityId);
                if (equippedByEntity != null) {
                    // Owners without SurvivorAccuracy leave the item untouched.
                    if (equippedByEntity.hasSurvivorAccuracy) {
                        if (!accuracyStatService.HasAccuracyStat(context, entity)) {
                            accuracyStatService.CreateAccuracyStat(context, entity, entity.hasAccuracy ? entity.accuracy.value : 1f);
                        }
                        var modifierEntity = accuracyStatService.CreateAccuracyStatModifier(context, entity, StatModifierType.BaseMultiply, equippedByEntity.survivorAccuracy.value);
                        modifierEntity.AddSurvivorAccuracyEffect(equippedByEntity.id.value, entity.id.value);
                    }
                }
            }
        }
    }
}
