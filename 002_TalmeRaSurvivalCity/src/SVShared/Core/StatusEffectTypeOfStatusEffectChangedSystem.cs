/*
 * When an entity holding both StatusEffect and StatusEffectType receives them, this system copies
 * the type string onto the entity that StatusEffect points at, as that entity's
 * StatusEffectResource.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class StatusEffectTypeOfStatusEffectChangedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;

        public StatusEffectTypeOfStatusEffectChangedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.StatusEffectType, CoreMatcher.StatusEffect));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Both components are checked again because either may have been removed before
            // execution.
            return entity.hasStatusEffectType && entity.hasStatusEffect;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var target = coreContext.GetEntityWithId(entity.statusEffect.target);
                // If the target entity no longer exists, the change is skipped.
                if (target != null)
                {
                    // Replace either adds the resource or overwrites an existing one.
                    target.ReplaceStatusEffectResource(entity.statusEffectType.value);
                }

            }
        }
    }
}
