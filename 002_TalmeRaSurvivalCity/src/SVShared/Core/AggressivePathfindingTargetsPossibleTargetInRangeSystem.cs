/*
 * On each tick, gives each aggressive pathfinder that has no AggroTarget yet the nearest
 * aim-targetable entity strictly inside its range, if there is one. Execute ignores the collected
 * Tick entities and walks the unit group. For each unit it queries the quad tree service around
 * the unit's position, using the cached filter delegate, and then compares true squared distances
 * to pick the nearest. Adding AggroTarget takes the unit out of the group, so it is not searched
 * again while that component stays.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Targets for aggresive pathfinders are selected by radius.  At every tick, see if anything is in the radius.
    /// </summary>
    public class AggressivePathfindingTargetsPossibleTargetInRangeSystem : Entitas.ReactiveSystem<CoreEntity>
    {
        /// <summary>
        /// Excludes units that already have an AggroTarget, so AddAggroTarget is only reached for
        /// units without one.
        /// </summary>
        private Entitas.IGroup<CoreEntity> aggressiveUnits;
        private Entitas.IGroup<CoreEntity> possibleTargets;

        private IQuadTreeService quadTreeService;
        private List<CoreEntity> quadTreeBuffer;
        /// <summary>
        /// Set once in the constructor, so each Query call reuses this delegate instead of
        /// converting the method group again.
        /// </summary>
        private System.Func<CoreEntity, bool> filterAggressivePathfindingTargetAction;

        public AggressivePathfindingTargetsPossibleTargetInRangeSystem(CoreContext coreContext, IQuadTreeService quadTreeService) : base(coreContext)
        {
            aggressiveUnits = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.PathfindingAggressive).NoneOf(CoreMatcher.AggroTarget));
            possibleTargets = coreContext.GetGroup(CoreMatcher.AimTargetableByUnits);

            this.quadTreeService = quadTreeService;
            quadTreeBuffer = new System.Collections.Generic.List<CoreEntity>();

            filterAggressivePathfindingTargetAction = FilterAggressivePathfindingTarget;
        }

        protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        private bool FilterAggressivePathfindingTarget(CoreEntity entity)
        {
            return possibleTargets.ContainsEntity(entity);
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var aggressiveUnitEntities = aggressiveUnits.GetEntities();

            foreach (var aggressiveUnitEntity in aggressiveUnitEntities)
            {
                CoreEntity bestTarget = null;
                // Starting from range squared means only candidates strictly closer than the range
                // can win. With range 5 the limit is 25, so candidates at squared distances 16 and
                // 9 leave the one at 9, and one at exactly 25 is never picked.
                var bestSquareDistance = aggressiveUnitEntity.pathfindingAggressive.range * aggressiveUnitEntity.pathfindingAggressive.range;

                quadTreeBuffer.Clear();
                quadTreeService.Query(quadTreeBuffer, new Bounds(aggressiveUnitEntity.transform.value.Position, new System.Numerics.Vector2(aggressiveUnitEntity.pathfindingAggressive.range, aggressiveUnitEntity.pathfindingAggressive.range)), filterAggressivePathfindingTargetAction);

                foreach (var quadTreeBufferEntity in quadTreeBuffer)
                {
                    var distance = (aggressiveUnitEntity.transform.value.Position - quadTreeBufferEntity.transform.value.Position).LengthSquared();
                    // Strict comparison keeps the earlier candidate on a tie.
                    if (distance < bestSquareDistance)
                    {
                        bestSquareDistance = distance;
                        bestTarget = quadTreeBufferEntity;
                    }
                }

                if (bestTarget != null)
                {
                    // Stores the candidate's aimTarget value, not the candidate's own id.
                    aggressiveUnitEntity.AddAggroTarget(bestTarget.aimTargetableByUnits.aimTarget);
                }
            }
        }
    }
}
