/*
 * Applies a survivor's SurvivorCritDamageBonus value as a BaseMultiply modifier on the
 * crit-damage-bonus stat of the item it has equipped. It fires when that component is added or
 * replaced. If the item's stat is missing, it creates one through ICritDamageBonusStatService. It
 * then stores a SurvivorCritDamageBonusEffect that pairs the survivor id with the item id, so the
 * removal systems can find the modifier.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class SurvivorCritDamageBonusAddedSystem : ReactiveSystem<CoreEntity> {

        readonly CoreContext context;
        readonly ICritDamageBonusStatService critDamageBonusStatService; 

        public SurvivorCritDamageBonusAddedSystem(CoreContext coreContext, ICritDamageBonusStatService critDamageBonusStatService) : base(coreContext) {
            context = coreContext;
            this.critDamageBonusStatService = critDamageBonusStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.SurvivorCritDamageBonus);
        }

        protected override bool Filter(CoreEntity entity) {
            // An effect already keyed to this survivor means a modifier exists, so the entity is
            // skipped.
            return entity.hasSurvivorCritDamageBonus && context.GetEntityWithSurvivorCritDamageBonusEffect(entity.id.value) == null;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                var equippedByEntity = context.GetEntityWithEquippedBy(entity.id.value);

                if (equippedByEntity != null) {
                    if (!critDamageBonusStatService.HasCritDamageBonusStat(context, equippedByEntity)) {
                        // Example: an item without CritDamageBonus starts its stat at a base of 1f
                        // before the modifier is added.
                        critDamageBonusStatService.CreateCritDamageBonusStat(context, equippedByEntity, equippedByEntity.hasCritDamageBonus ? equippedByEntity.critDamageBonus.value : 1f);
                    }
                    var modifierEntity = critDamageBonusStatService.CreateCritDamageBonusStatModifier(context, equippedByEntity, StatModifierType.BaseMultiply, entity.survivorCritDamageBonus.value);
                    modifierEntity.AddSurvivorCritDamageBonusEffect(entity.id.value, equippedByEntity.id.value);
                }
            }
        }
    }
}
