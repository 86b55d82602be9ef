/*
 * Damps motion each tick by scaling the velocity of every entity that has both Velocity and Drag
 * by one minus its drag. The collected Tick entities themselves are not used; only the group is
 * walked.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Modifies an entities velocity based on its drag
    /// </summary>
    public class ApplyDragToVelocitySystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> velocityAndDragGroup;

        public ApplyDragToVelocitySystem(CoreContext coreContext) : base(coreContext)
        {
            velocityAndDragGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Velocity, CoreMatcher.Drag));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var velocityAndDragEntities = velocityAndDragGroup.GetEntities();

            foreach (var entity in velocityAndDragEntities)
            {
                // With drag 0.1 a velocity of (10, 0) becomes (9, 0); drag 0 leaves it unchanged
                // and drag 1 sets it to zero.
                entity.ReplaceVelocity(entity.velocity.value * (1 - entity.drag.value));
            }
        }
    }
}
