/*
 * Adds walking force on every tick. Each entity with both a walk speed and a walk direction gets
 * the direction multiplied by the speed added onto its Force, or receives a new Force if it has
 * none. The Tick entity only starts the run; Filter accepts every collected entity, and the work
 * is done over the group.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetForceOfEntityWithWalkspeedAndWalkDirectionPerTickSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private IGroup<CoreEntity> group;

        public SetForceOfEntityWithWalkspeedAndWalkDirectionPerTickSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
            this.group = context.GetGroup(CoreMatcher.AllOf(CoreMatcher.WalkSpeed, CoreMatcher.WalkDirection));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            CoreEntity[] walkSpeedEntities = this.group.GetEntities();
            foreach (var entity in walkSpeedEntities)
            {
                float walkSpeed = entity.walkSpeed.value;
                // Example: a normalized direction of (1, 0) with speed 3 gives a force of (3, 0).
                // A zero direction adds nothing.
                var force = entity.walkDirection.value * walkSpeed;
                if (entity.hasForce)
                {
                    // Force accumulates instead of being overwritten. With (1, 2) already present,
                    // the example above yields (4, 2).
                    entity.ReplaceForce(entity.force.value + force);
                } else
                {
                    entity.AddForce(force);
                }
            }
        }
    }
}
