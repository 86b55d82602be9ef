/*
 * On every tick, turns each living unit that walks toward a pathfinding target without an aim
 * target so that it faces its walk direction. The group excludes aiming and dead units, so this
 * system and the aim-target rotation system never set the facing of the same unit.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetRotationToWalkDirectionOfLivingUnitWithoutAimTarget : ReactiveSystem<CoreEntity>
    {
        private IFlowFieldGenerator flowFieldGenerator;
        private IIntegrationFieldGenerator integrationFieldGenerator;
        private IGroup<CoreEntity> group;

        public SetRotationToWalkDirectionOfLivingUnitWithoutAimTarget(CoreContext coreContext) : base(coreContext)
        {
            this.group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.PathfindingTarget, CoreMatcher.WalkDirection, CoreMatcher.Transform).NoneOf(CoreMatcher.Dead, CoreMatcher.AimTarget));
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
            CoreEntity[] walkingEntities = this.group.GetEntities();
            foreach (var entity in walkingEntities)
            {
                System.Numerics.Transform2D transform = entity.transform.value;
                // Example: a walk direction of (0, -1) gives Atan2(-1, 0), which is minus pi/2. A
                // zero direction, stored when a unit has reached its target, gives a rotation of
                // 0.
                transform.Rotation = (float)Math.Atan2(entity.walkDirection.value.Y, entity.walkDirection.value.X);
                entity.ReplaceTransform(transform);
            }
        }
    }
}
