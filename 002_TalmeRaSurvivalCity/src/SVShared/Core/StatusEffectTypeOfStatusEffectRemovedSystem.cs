/*
 * When StatusEffectType is removed from a status-effect entity, this system removes
 * StatusEffectResource from the entity its StatusEffect points at, which undoes the copy made by
 * the changed system.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class StatusEffectTypeOfStatusEffectRemovedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;

        public StatusEffectTypeOfStatusEffectRemovedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.StatusEffectType).Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The entity is skipped if the type was added back. StatusEffect must still be
            // present, because it holds the target id.
            return !entity.hasStatusEffectType && entity.hasStatusEffect;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var target = coreContext.GetEntityWithId(entity.statusEffect.target);
                // The guard covers targets that are gone and targets that never received a
                // resource.
                if (target != null && target.hasStatusEffectResource)
                {
                    target.RemoveStatusEffectResource();
                }
                
            }
        }
    }
}
