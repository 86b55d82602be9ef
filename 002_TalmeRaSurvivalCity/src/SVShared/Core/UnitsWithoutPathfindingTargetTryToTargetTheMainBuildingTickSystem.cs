/*
 * Each tick, if the context has a MainTarget, every unit without a PathfindingTarget is sent to
 * it. Once assigned, the unit leaves the group and later runs skip it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnitsWithoutPathfindingTargetTryToTargetTheMainBuildingTickSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IGroup<CoreEntity> group;

        public UnitsWithoutPathfindingTargetTryToTargetTheMainBuildingTickSystem(CoreContext coreContext) :
            base(coreContext)
        {
            context = coreContext;
            group = context.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit)
                .NoneOf(CoreMatcher.PathfindingTarget));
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
            // With no MainTarget nothing happens here;
            // UnitsWithoutPathfindingTargetTargetTheClosestBuildingWhenThereIsNoMainTargetTickSystem
            // picks a building instead.
            var entities = group.GetEntities();
            if (context.hasMainTarget)
                foreach (var entity in entities)
                    entity.ReplacePathfindingTarget(context.mainTarget.entityId);
        }
    }
}
