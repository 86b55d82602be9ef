/*
 * Applies a survivor's SurvivorCritChance value as a BaseMultiply modifier on the crit-chance stat
 * of its equipped item. On each add or replace of the component, it makes sure the item has a
 * crit-chance stat and creates the modifier through ICritChanceStatService. It then records a
 * SurvivorCritChanceEffect that pairs the survivor id with the item id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class SurvivorCritChanceAddedSystem : ReactiveSystem<CoreEntity> {

        readonly CoreContext context;
        readonly ICritChanceStatService critChanceStatService; 

        public SurvivorCritChanceAddedSystem(CoreContext coreContext, ICritChanceStatService critChanceStatService) : base(coreContext) {
            context = coreContext;
            this.critChanceStatService = critChanceStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.SurvivorCritChance);
        }

        protected override bool Filter(CoreEntity entity) {
            // Skips survivors that already carry an effect, so this system never stacks a second
            // modifier for one survivor.
            return entity.hasSurvivorCritChance && context.GetEntityWithSurvivorCritChanceEffect(entity.id.value) == null;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                var equippedByEntity = context.GetEntityWithEquippedBy(entity.id.value);

                if (equippedByEntity != null) {
                    if (!critChanceStatService.HasCritChanceStat(context, equippedByEntity)) {
                        // The base comes from the item's own CritChance, or 1f when the item has
                        // none.
                        critChanceStatService.CreateCritChanceStat(context, equippedByEntity, equippedByEntity.hasCritChance ? equippedByEntity.critChance.value : 1f);
                    }
                    var modifierEntity = critChanceStatService.CreateCritChanceStatModifier(context, equippedByEntity, StatModifierType.BaseMultiply, entity.survivorCritChance.value);
                    modifierEntity.AddSurvivorCritChanceEffect(entity.id.value, equippedByEntity.id.value);
                }
            }
        }
    }
}
