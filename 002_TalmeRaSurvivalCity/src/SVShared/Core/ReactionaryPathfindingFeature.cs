/*
 * On each tick, makes each reactionary pathfinder without an AggroTarget adopt the aggro target of
 * the first unit within its range that already has one. It compares squared distances against each
 * such unit directly, without the quad tree.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ReactionaryPathfindingFeature : Feature
    {
        public ReactionaryPathfindingFeature(CoreContext coreContext)
        {
            Add(new ReactionaryPathfindingTargetsPossibleTargetInRangeSystem(coreContext));
        }
    }

    /// <summary>
    /// Targets for reactionary pathfinders are any aggro target, like attacking a unit.
    /// </summary>
    public class ReactionaryPathfindingTargetsPossibleTargetInRangeSystem : ReactiveSystem<CoreEntity>
    {
        Entitas.IGroup<CoreEntity> reactionaryUnits;
        Entitas.IGroup<CoreEntity> otherUnits;

        public ReactionaryPathfindingTargetsPossibleTargetInRangeSystem(CoreContext coreContext) : base(coreContext)
        {
            reactionaryUnits = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.PathfindingReactionary).NoneOf(CoreMatcher.AggroTarget));
            // Units in this group already hold an AggroTarget, so it does not overlap the
            // reactionary group at the moment both are read.
            otherUnits = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.AggroTarget));
        }

        protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            var reactionaryUnitEntities = reactionaryUnits.GetEntities();
            // The snapshot is taken before the loop, so a reactionary unit that gains a target in
            // this pass is not copied by another until the next tick.
            var otherUnitEntities = otherUnits.GetEntities();

            foreach (var reactionaryUnitEntity in reactionaryUnitEntities)
            {
                foreach (var otherUnitEntity in otherUnitEntities)
                {
                    var distance = (reactionaryUnitEntity.transform.value.Position - otherUnitEntity.transform.value.Position).LengthSquared();
                    if (distance < reactionaryUnitEntity.pathfindingReactionary.range * reactionaryUnitEntity.pathfindingReactionary.range)
                    {
                        // Copies the other unit's target id rather than targeting the other unit
                        // itself. The break keeps this unit to one target.
                        reactionaryUnitEntity.AddAggroTarget(otherUnitEntity.aggroTarget.entityId);
                        break;
                    }
                }
            }
        }
    }
}
