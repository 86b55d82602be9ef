/*
 * Lets the auto-defend AI send a free survivor to an alarmed spot that an enemy unit has come
 * near. On an allowed RunAutoDefendAI trigger, it goes through every spot in the Alarmed state
 * that is either a save spot or part of a cellar building. For each such spot it queries the quad
 * tree over the spot's detection range and picks the nearest living unit with a hitbox. If the
 * spot is still empty, it asks the survivor spot service for a free survivor who could reach that
 * unit from the spot and tries to move that survivor there. The buffer and query filter are shared
 * fields, so Execute handles one spot at a time.
 */
using Entitas;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TryMoveSurvivorToAlarmedSpotOnSurvivorAlarmedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly CommandContext commandContext;
        private readonly ISurvivorSpotService survivorSpotService;
        private readonly IAttackRangeService attackRangeService;
        private readonly IQuadTreeService quadTreeService;
        private readonly List<CoreEntity> quadTreeBuffer;

        public TryMoveSurvivorToAlarmedSpotOnSurvivorAlarmedSystem(
            CoreContext coreContext,
            CommandContext commandContext,
            ISurvivorSpotService survivorSpotService,
            IAttackRangeService attackRangeService,
            IQuadTreeService quadTreeService
        ) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.commandContext = commandContext;
            this.survivorSpotService = survivorSpotService;
            this.attackRangeService = attackRangeService;
            this.quadTreeService = quadTreeService;
            quadTreeBuffer = new List<CoreEntity>();
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.RunAutoDefendAI);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The system only runs while auto-defend is on and the context's autoDefendAITick is
            // zero or less. Triggers collected while the tick is positive are dropped.
            return
                coreContext.isAutoDefend &&
                entity.isRunAutoDefendAI &&
                !(coreContext.autoDefendAITick.value > 0)
            ;
        }

        private bool FilterPossibleTarget(CoreEntity possibleTarget)
        {
            // Candidates already in the buffer are skipped, which keeps the query from adding the
            // same unit twice. The Contains check scans the list in order, so each candidate costs
            // time in proportion to the number already found.
            return
                !quadTreeBuffer.Contains(possibleTarget) &&
                possibleTarget.hasHitbox &&
                !possibleTarget.isDead &&
                possibleTarget.isUnit
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var alarmedSpotEntities = coreContext.GetEntitiesWithSurvivorSpotState(SurvivorSpotStates.Alarmed);
            foreach (var spotEntity in alarmedSpotEntities)
            {
                var building = coreContext.GetEntityWithBuilding(spotEntity.partOfBuilding.buildingId);
                // Only save spots and spots that belong to a cellar building go on. Every other
                // alarmed spot is passed over.
                if (!spotEntity.isSaveSurvivorSpot && building.building.buildingClass != BuildingClass.Cellar)
                {
                    continue;
                }
                quadTreeBuffer.Clear();
                // The bounding box of the detection range is the only spatial test. Units in the
                // box but outside the range shape still count.
                quadTreeService.Query(quadTreeBuffer, new Bounds(spotEntity.detectionRange.shape), FilterPossibleTarget);
                if (quadTreeBuffer.Count <= 0)
                {
                    continue;
                }
                CoreEntity closestUnit = null;
                float distanceClosestUnit = float.MaxValue;

                // Finds the nearest unit by straight-line distance between transform positions.
                // When two are equally close, the first one found stays.
                foreach (var unitEntity in quadTreeBuffer)
                {
                    var distanceToUnit = System.Numerics.Vector2.Distance(spotEntity.transform.value.Position, unitEntity.transform.value.Position);
                    if (distanceToUnit < distanceClosestUnit)
                    {
                        closestUnit = unitEntity;
                        distanceClosestUnit = distanceToUnit;
                    }
                }
                if (closestUnit == null)
                {
                    continue;
                }
                var stationedSurvivorOfSpot = coreContext.GetEntityWithStationedInSurvivorSpot(spotEntity.id.value);
                // A spot that already has a stationed survivor is left alone, whatever that
                // survivor is doing.
                if (stationedSurvivorOfSpot != null)
                {
                    continue;
                }
                // The service decides which survivor is free and whether that survivor can reach
                // the chosen unit from this spot.
                var freeSurvivor = survivorSpotService.GetFreeSurvivorThatCanReachUnitInSurvivorSpot(coreContext, commandContext, closestUnit.id.value, spotEntity.id.value, attackRangeService);
                if (freeSurvivor == null)
                {
                    continue;
                }
                survivorSpotService.TryMoveSurvivor(coreContext, commandContext, freeSurvivor, spotEntity);
            }
        }
    }
}
