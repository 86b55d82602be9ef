using Entitas;
using System;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// adds all colliders of static objects (buildings) to the costfield,
    /// so that units know they dont need to attack them if they are not on the way, and avoid running right through them
    /// </summary>
    public class InitializeCostFieldSystem : IInitializeSystem
    {
        private CoreContext context;
        private ICostFieldCostsService costFieldCostsService;

        public InitializeCostFieldSystem(CoreContext coreContext, ICostFieldCostsService costFieldCostsService)
        {
            this.costFieldCostsService = costFieldCostsService;
            context = coreContext;
        }

        public void Initialize()
        {
            // GetEntities takes a snapshot here, so this pass covers only the static colliders
            // that exist during initialize.
            var entities = context.GetEntities(CoreMatcher.AllOf(CoreMatcher.StaticCollider, CoreMatcher.Collider));
            var costField = context.costField.value;
            foreach (var entity in entities)
            {
                AddColliderToCostField(costField, entity);
            }
            // The same field instance is written back with Replace so that reactive systems
            // watching CostField are triggered.
            context.ReplaceCostField(costField);
        }

        /// <summary>
        /// Only axis-aligned rects are handled. Any other shape throws and stops initialization.
        /// </summary>
        private void AddColliderToCostField(ICostField costField, CoreEntity entity)
        {
            var colliderComponent = entity.collider;
            if (colliderComponent.shape.type == Shape2D.ShapeType.AaRect)
            {
                int costs = costFieldCostsService.GetCostsForEntity(entity);
                // The entity id goes in with the cost, so each cell records which entity raised
                // its cost.
                costField.IncreaseRect(colliderComponent.shape.offset, colliderComponent.shape.Size, entity.id.value, costs);
            }
            else
            {
                throw new NotSupportedException(
                    $"There is no function implemented yet to cover pathfinding for immobile colliders that are not rects. Type was: {colliderComponent.shape.GetType().Name}");
            }
        }
    }
}
