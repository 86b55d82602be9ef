/*
 * Turns each living unit that has an aim target to face that target on every tick. The group
 * requires Unit, AimTarget, PathfindingTarget, WalkDirection and Transform, and it excludes dead
 * entities. For each member, the aim target is looked up by id. The unit's rotation is then set to
 * the angle of the vector from its own position to the target's position. Position is left
 * unchanged.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetRotationToDirectionToAimTargetOfLivingUnitWithAimTarget : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private IFlowFieldGenerator flowFieldGenerator;
        private IIntegrationFieldGenerator integrationFieldGenerator;
        private IGroup<CoreEntity> group;

        public SetRotationToDirectionToAimTargetOfLivingUnitWithAimTarget(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
            this.group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.AimTarget, CoreMatcher.PathfindingTarget, CoreMatcher.WalkDirection, CoreMatcher.Transform).NoneOf(CoreMatcher.Dead));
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
                // The transform is changed locally and written back through ReplaceTransform, so
                // the rotation change goes through the component replace path.
                System.Numerics.Transform2D sourceTransform = entity.transform.value;
                CoreEntity aimTarget = context.GetEntityWithId(entity.aimTarget.entityId);
                System.Numerics.Transform2D targetTransform = aimTarget.transform.value;
                System.Numerics.Vector2 diff = targetTransform.Position - sourceTransform.Position;
                // Atan2 takes Y first and returns radians in the range from minus pi to pi. A
                // difference of (0, 1) gives pi/2, a difference of (-1, 0) gives pi, and
                // coinciding positions give 0.
                sourceTransform.Rotation = (float)Math.Atan2(diff.Y, diff.X);
                entity.ReplaceTransform(sourceTransform);
            }
        }
    }
}
