/*
 * When a unit's Target is set or replaced to a building, replaces it with the building part that
 * is cheapest to reach from the unit's position. The cost is the part's integration-field total
 * cost at that position. Fields are rebuilt from the shared cost field and the part's hitbox only
 * while flagged dirty. This system mirrors PathfindingTargetClosestSurvivorSpotOfBuildingSystem,
 * but it works on Target and reads the node at the exact position without clamping.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TargetClosestSurvivorSpotOfBuildingSystem : ReactiveSystem<CoreEntity> 
    {
        private CoreContext context;
        private IIntegrationFieldGenerator integrationFieldGenerator;

        public TargetClosestSurvivorSpotOfBuildingSystem(CoreContext coreContext, IIntegrationFieldGenerator integrationFieldGenerator) : base(coreContext)
        {
            context = coreContext;
            this.integrationFieldGenerator = integrationFieldGenerator;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Target));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasTarget;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var buildingEntity = context.GetEntityWithId(entity.target.entityId);
                // A Target without Building is already a part or another entity, so it is left
                // alone.
                if (buildingEntity == null || !buildingEntity.hasBuilding)
                {
                    continue;
                }

                var targetEntities = context.GetEntitiesWithPartOfBuilding(buildingEntity.building.buildingId);
                if (targetEntities.Count == 0)
                {
                    // With no parts registered for the building, the unit keeps targeting the
                    // building entity.
                    continue;
                }

                // uint.MaxValue lets any real cost win. The strict comparison keeps the first part
                // among equal costs.
                var shortestPath = uint.MaxValue;
                var targetId = CoreEntityId.Empty;

                foreach (var targetEntity in targetEntities)
                {
                    // A part that has no field and is not dirty cannot be costed, so it is
                    // skipped.
                    if (!targetEntity.hasIntegrationField && !targetEntity.isIntegrationFieldDirty)
                    {
                        continue;
                    }

                    // Rebuilding only on the dirty flag lets every unit that targets this part
                    // reuse one field.
                    if (targetEntity.isIntegrationFieldDirty)
                    {
                        targetEntity.ReplaceIntegrationField(integrationFieldGenerator.CreateFrom(context.costField.value, targetEntity.hitbox.shape));
                        targetEntity.isIntegrationFieldDirty = false;
                    }

                    // GetNode is given the unit's exact position. The pathfinding version of this
                    // loop uses GetClampedNode instead.
                    var potentialPath = targetEntity.integrationField.value.GetNode(entity.transform.value.Position.X, entity.transform.value.Position.Y).TotalCost;

                    if (potentialPath < shortestPath)
                    {
                        shortestPath = potentialPath;
                        targetId = targetEntity.id.value;
                    }
                }

                // Empty means no part could be costed, so the building stays the target.
                if (targetId != CoreEntityId.Empty)
                {
                    entity.ReplaceTarget(targetId);
                }
            }

            // ReplaceTarget above put the entity back into this collector. Clear discards it so
            // the unit is not processed again on the next run.
            Clear();
        }
    }
}
