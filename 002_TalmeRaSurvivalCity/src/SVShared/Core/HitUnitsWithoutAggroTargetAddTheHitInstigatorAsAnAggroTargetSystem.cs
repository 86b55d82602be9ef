/*
 * Reacts to entities carrying a Damage component. When a survivor damages a unit that has no aggro
 * target, the unit takes that survivor as its AggroTarget. Units flagged PathfindingMainBuilding
 * are excluded. Because an existing AggroTarget is never replaced, the first qualifying survivor
 * hit decides the aggro.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class HitUnitsWithoutAggroTargetAddTheHitInstigatorAsAnAggroTargetSystem : ReactiveSystem<CoreEntity> 
    {
        private CoreContext context;

        public HitUnitsWithoutAggroTargetAddTheHitInstigatorAsAnAggroTargetSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Damage));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasDamage;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var instigator = context.GetEntityWithId(entity.damage.instigatorEntityId);
                // The null-conditional comparison skips both a missing instigator and an
                // instigator that is not a survivor.
                if (instigator?.hasSurvivor != true)
                {
                    continue;
                }
                var target = context.GetEntityWithId(entity.damage.targetEntityId);
                // A target that already has an AggroTarget keeps it, so later hits from other
                // survivors do not redirect the unit.
                if(target != null && target.isUnit && !target.hasAggroTarget && !target.isPathfindingMainBuilding)
                {
                    target.AddAggroTarget(instigator.id.value);
                }
            }
        }
    }
}
