/*
 * Stuns survivors in buildings near a stun effect. When an entity gains the survivor stun flag and
 * an attack range, the quad tree is searched for buildings whose hitbox overlaps that range. For
 * each entity that is part of those buildings, the one stationed in it gets a move delay equal to
 * the effect's duration and the stunned flag. The buffer and shape fields carry per-effect state
 * into the filter delegate.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class StunSurvivorsInBuildingEffectSystem :
        ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly IQuadTreeService quadTreeService;

        /// <summary>
        /// Buildings that have hitboxes; the filter accepts only members of this group from the
        /// query.
        /// </summary>
        readonly IGroup<CoreEntity> buildingGroup;

        List<CoreEntity> quadTreeBuffer;
        readonly Func<CoreEntity, bool> filterBuildingTargetAction;
        Shape2D attackRangeShape;

        public StunSurvivorsInBuildingEffectSystem(CoreContext coreContext, IQuadTreeService quadTreeService) 
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.quadTreeService = quadTreeService;

            quadTreeBuffer = new List<CoreEntity>();

            buildingGroup = coreContext.GetGroup(CoreMatcher.AllOf(
                CoreMatcher.Building,
                CoreMatcher.Hitbox));
            filterBuildingTargetAction = FilterBuildingTarget;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(
            CoreMatcher.SurvivorStunEffect,
            CoreMatcher.AttackRange));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isSurvivorStunEffect && entity.hasAttackRange;
        }

        bool FilterBuildingTarget(CoreEntity entity)
        {
            // Contains is tested first so a building already gathered is not added again.
            return
                !quadTreeBuffer.Contains(entity) &&
                buildingGroup.ContainsEntity(entity) &&
                Shape2D.Overlaps(entity.hitbox.shape, attackRangeShape);
        }
        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                quadTreeBuffer.Clear();

                attackRangeShape = entity.attackRange.shape;
                quadTreeService.Query(
                    quadTreeBuffer,
                    new Bounds(entity.attackRange.shape),
                    filterBuildingTargetAction);

                foreach (var building in quadTreeBuffer)
                {
                    // Entities that are part of this building; each one's id is then used to find
                    // whoever is stationed in it.
                    var survivorsInBuilding =
                        coreContext.GetEntitiesWithPartOfBuilding(building.building.buildingId);
                    foreach (var survivorEntity in survivorsInBuilding)
                    {
                        var survivorStationedInSurvivorSpot =
                            coreContext.GetEntityWithStationedInSurvivorSpot(survivorEntity.id.value);
                        if (survivorStationedInSurvivorSpot != null)
                        {
                            // Duration is end tick minus start tick, so start 200 and end 260 give
                            // a delay of 60. The effect must hold a start-end time, although the
                            // trigger does not require it.
                            var stunDuration = entity.startEndTime.endTick - entity.startEndTime.startTick;
                            // Replace overwrites any running delay, so a second stun restarts the
                            // delay at the new length rather than adding to it.
                            survivorStationedInSurvivorSpot.ReplaceMoveDelay((int)stunDuration);
                            survivorStationedInSurvivorSpot.isStunned = true;
                        }
                    }
                }
            }
        }
    }
}
