/*
 * Removes the aim target from an entity when it gains a move delay. The removal in turn triggers
 * the system that releases the trigger of the entity's equipped weapon, and the pull-trigger
 * system ignores entities with a move delay.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MovedEntitiesLooseTheirAimTargetSystem : ReactiveSystem<CoreEntity>
    {
        public MovedEntitiesLooseTheirAimTargetSystem(CoreContext coreContext)
            : base(coreContext)
        {

        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.MoveDelay);
        }

        protected override bool Filter(CoreEntity entity) => entity.hasMoveDelay && entity.hasAimTarget;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveAimTarget();
            }
        }
    }
}
