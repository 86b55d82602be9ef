/*
 * Starts an exploder rolling once its target is close. Each time the Tick component changes, every
 * living exploder that has a Target and a Transform and is not yet rolling is checked. If the
 * target has a Transform within distanceForStartRoll, the exploder gets a Roll carrying the
 * balance walk-speed multiplier.
 */
using Entitas;
using System.Collections.Generic;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FirstTargetInRangeStartToRollSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private IGroup<CoreEntity> group;
        private MetaContext metaContext;

        public FirstTargetInRangeStartToRollSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.context = coreContext;
            this.group = context.GetGroup(CoreMatcher
                    .AllOf(CoreMatcher.Exploder, CoreMatcher.Target, CoreMatcher.Transform)
                    .NoneOf(CoreMatcher.Dead, CoreMatcher.Roll));
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
            => context.CreateCollector(CoreMatcher.Tick);

        protected override bool Filter(CoreEntity entity) => true;

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            // GetEntities returns an array. Adding Roll inside the loop removes the exploder from
            // the group, but that does not disturb the iteration.
            var exploderEntities = group.GetEntities();
            var rollBalanceValues = metaContext.rollBalanceValues;
            foreach (var exploder in exploderEntities)
            {
                var targetEntity = context.GetEntityWithId(exploder.target.entityId);

                // A target without a Transform has no position, so it never counts as in range.
                if(targetEntity.hasTransform && IsInRange(exploder, targetEntity))
                {
                    exploder.AddRoll(rollBalanceValues.walkSpeedMultiplier);
                }
            }
        }

        private bool IsInRange(CoreEntity exploder, CoreEntity target)
        {
            var exploderPosition = exploder.transform.value.Position;
            var targetPosition = target.transform.value.Position;
            var distanceSquared = Vector2.DistanceSquared(exploderPosition, targetPosition);
            // Squared distances are compared, which avoids a square root. For example, with
            // distanceForStartRoll 5, a target 3 units across and 4 up gives 9 + 16 = 25 <= 25, so
            // it is in range exactly at the edge.
            return distanceSquared <= metaContext.rollBalanceValues.distanceForStartRoll * metaContext.rollBalanceValues.distanceForStartRoll;
        }
    }
}
