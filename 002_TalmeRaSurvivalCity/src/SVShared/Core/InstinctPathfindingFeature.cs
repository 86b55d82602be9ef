/*
 * On each tick, gives each instinct pathfinder that has no AggroTarget the first occupied survivor
 * spot found within its range. The feature holds only this one system. Execute queries the quad
 * tree service around each unit. Its cached filter accepts only aim-targetable survivor spots that
 * have an entity stationed in them, found through the context's
 * GetEntityWithStationedInSurvivorSpot lookup. A true distance check then picks the target.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class InstinctPathfindingFeature : Feature
    {
        public InstinctPathfindingFeature(CoreContext coreContext, IQuadTreeService quadTreeService)
        {
            Add(new InstinctPathfindingTargetsPossibleTargetInRangeSystem(coreContext, quadTreeService));
        }
    }

    /// <summary>
    /// Targets for instinct pathfinders are occupied survivor spots within their radius.  At every tick, see if one is in the radius.
    /// </summary>
    public class InstinctPathfindingTargetsPossibleTargetInRangeSystem : ReactiveSystem<CoreEntity>
    {
        Entitas.IGroup<CoreEntity> instinctUnits;
        Entitas.IGroup<CoreEntity> survivorSpots;
        /// <summary>
        /// Kept for the stationed-in-survivor-spot lookup inside the filter.
        /// </summary>
        private CoreContext context;

        private IQuadTreeService quadTreeService;
        private List<CoreEntity> quadTreeBuffer;
        private System.Func<CoreEntity, bool> filterInstinctPathfindingTargetAction;

        public InstinctPathfindingTargetsPossibleTargetInRangeSystem(CoreContext coreContext, IQuadTreeService quadTreeService) : base(coreContext)
        {
            instinctUnits = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.PathfindingInstinct).NoneOf(CoreMatcher.AggroTarget));
            survivorSpots = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorSpot, CoreMatcher.AimTargetableByUnits));
            context = coreContext;

            this.quadTreeService = quadTreeService;
            quadTreeBuffer = new List<CoreEntity>();

            filterInstinctPathfindingTargetAction = FilterInstinctPathfindingTarget;
        }

        protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        private bool FilterInstinctPathfindingTarget(CoreEntity entity)
        {
            // A spot with nobody stationed in it is never a target.
            return survivorSpots.ContainsEntity(entity) && context.GetEntityWithStationedInSurvivorSpot(entity.id.value) != null;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var instinctUnitEntities = instinctUnits.GetEntities();

            foreach (var instinctUnitEntity in instinctUnitEntities)
            {
                quadTreeBuffer.Clear();
                quadTreeService.Query(quadTreeBuffer, new Bounds(instinctUnitEntity.transform.value.Position, new System.Numerics.Vector2(instinctUnitEntity.pathfindingInstinct.range, instinctUnitEntity.pathfindingInstinct.range)), filterInstinctPathfindingTargetAction);

                // Takes the first candidate inside the range in buffer order, not the nearest one.
                foreach (var quadTreeBufferEntity in quadTreeBuffer)
                {
                    var distance = (instinctUnitEntity.transform.value.Position - quadTreeBufferEntity.transform.value.Position).LengthSquared();
                    // Strict comparison: with range 3, a spot at squared distance 9 is rejected
                    // and one at 8 is accepted.
                    if (distance < instinctUnitEntity.pathfindingInstinct.range * instinctUnitEntity.pathfindingInstinct.range)
                    {
                        // Stores the spot's own id as the target. The break stops a second
                        // AddAggroTarget call on this unit.
                        instinctUnitEntity.AddAggroTarget(quadTreeBufferEntity.id.value);
                        break;
                    }
                }
            }
        }
    }
}
