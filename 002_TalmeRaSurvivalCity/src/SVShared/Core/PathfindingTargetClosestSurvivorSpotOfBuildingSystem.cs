/*
 * When PathfindingTarget points at a building, replaces it with the building part that is cheapest
 * to reach from the entity's position. A part's cost comes from its integration field. The field
 * is rebuilt from the shared cost field and the part's hitbox only when it is flagged dirty.
 * Replacing PathfindingTarget also feeds EntityWithNewPathfindingTargetReplaceItsTargetSystem,
 * which then copies the chosen part into Target.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PathfindingTargetClosestSurvivorSpotOfBuildingSystem : ReactiveSystem<CoreEntity> 
    {
        private CoreContext context;
        private IIntegrationFieldGenerator integrationFieldGenerator;

        public PathfindingTargetClosestSurvivorSpotOfBuildingSystem(CoreContext coreContext, IIntegrationFieldGenerator integrationFieldGenerator) : base(coreContext)
        {
            context = coreContext;
            this.integrationFieldGenerator = integrationFieldGenerator;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.PathfindingTarget));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasPathfindingTarget;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var targetEntity = context.GetEntityWithId(entity.pathfindingTarget.target);
                // Only targets that carry Building are redirected. A target that is already a
                // part, or any other entity, is kept as it is.
                if (targetEntity == null || !targetEntity.hasBuilding)
                {
                    continue;
                }

                var potentialTargetEntities = context.GetEntitiesWithPartOfBuilding(targetEntity.building.buildingId);
                // A building with no parts keeps the building itself as the pathfinding target.
                if (potentialTargetEntities.Count == 0)
                {
                    continue;
                }

                // Starting at uint.MaxValue lets any real cost win. Because the comparison is
                // strict, ties keep the earlier part: costs of 12, 7 and 7 choose the second part.
                var shortestPath = uint.MaxValue;
                var targetId = CoreEntityId.Empty;

                foreach (var potentialTargetEntity in potentialTargetEntities)
                {
                    // A part with neither a field nor the dirty flag cannot be costed, so it is
                    // left out of the comparison.
                    if (!potentialTargetEntity.hasIntegrationField && !potentialTargetEntity.isIntegrationFieldDirty)
                    {
                        continue;
                    }

                    // The field is rebuilt lazily. Clearing the flag lets later runs reuse the
                    // field until something marks it dirty again.
                    if (potentialTargetEntity.isIntegrationFieldDirty)
                    {
                        potentialTargetEntity.ReplaceIntegrationField(integrationFieldGenerator.CreateFrom(context.costField.value, potentialTargetEntity.hitbox.shape));
                        potentialTargetEntity.isIntegrationFieldDirty = false;
                    }

                    // A unit outside the field (as the walk towards a field allows) is costed from
                    // the field's nearest node.
                    var potentialPath = potentialTargetEntity.integrationField.value.GetClampedNode(entity.transform.value.Position.X, entity.transform.value.Position.Y).TotalCost;

                    if (potentialPath < shortestPath)
                    {
                        shortestPath = potentialPath;
                        targetId = potentialTargetEntity.id.value;
                    }
                }

                // Empty remains when no part could be costed, or when every cost equalled
                // uint.MaxValue. In that case the original target stays.
                if (targetId != CoreEntityId.Empty)
                {
                    entity.ReplacePathfindingTarget(targetId);
                }
            }

            // ReplacePathfindingTarget above collected the entity into this system's collector
            // again. Clear discards that, so the next run does not process this system's own
            // output.
            Clear();
        }
    }
}
