/*
 * Applies a survivor's SurvivorAccuracy value as a BaseMultiply modifier on the accuracy stat of
 * the item it has equipped. It reacts when the component is added or replaced. If the item has no
 * accuracy stat yet, it creates one through IAccuracyStatService. It then tags the modifier with a
 * SurvivorAccuracyEffect that holds the survivor id and the item id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class SurvivorAccuracyAddedSystem : ReactiveSystem<CoreEntity> {

        readonly CoreContext context;
        readonly IAccuracyStatService accuracyStatService; 

        public SurvivorAccuracyAddedSystem(CoreContext coreContext, IAccuracyStatService accuracyStatService) : base(coreContext) {
            context = coreContext;
            this.accuracyStatService = accuracyStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.SurvivorAccuracy);
        }

        protected override bool Filter(CoreEntity entity) {
            // An existing effect for this survivor blocks a second modifier.
            return entity.hasSurvivorAccuracy && context.GetEntityWithSurvivorAccuracyEffect(entity.id.value) == null;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                // If nothing is equipped, nothing happens here;
                // UpdateSurvivorAccuracyEffectWhenEquippedByAdded applies the bonus once an item
                // is equipped.
                var equippedByEntity = context.GetEntityWithEquippedBy(entity.id.value);

                if (equippedByEntity != null) {
                    if (!accuracyStatService.HasAccuracyStat(context, equippedByEntity)) {
                        // An item without an Accuracy component gets a base of 1f.
                        accuracyStatService.CreateAccuracyStat(context, equippedByEntity, equippedByEntity.hasAccuracy ? equippedByEntity.accuracy.value : 1f);
                    }
                    var modifierEntity = accuracyStatService.CreateAccuracyStatModifier(context, equippedByEntity, StatModifierType.BaseMultiply, entity.survivorAccuracy.value);
                    modifierEntity.AddSurvivorAccuracyEffect(entity.id.value, equippedByEntity.id.value);
                }
            }
        }
    }
}
