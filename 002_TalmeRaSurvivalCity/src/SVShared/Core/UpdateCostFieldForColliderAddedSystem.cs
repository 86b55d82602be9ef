/*
 * Adds the rectangle of each static collider to the cost field when it enters the group of static
 * colliders that are neither lifted nor at an invalid drop position, for example when a building
 * is dropped. Entities already in the group when the handler is subscribed are not reported.
 * InitializeCostFieldSystem, added before this system in CostFieldFeature, adds the static
 * colliders present at startup.
 */
using System;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// adds the colliders of objects that are added to the costfield and thus to account for
    /// enemies trying to pathfind horribly through buildings, when they should attack/destroy the building in their way
    /// </summary>
    public class UpdateCostFieldForColliderAddedSystem : IInitializeSystem, ITearDownSystem
    {
        private CoreContext context;
        private IGroup<CoreEntity> group;
        private ICostFieldCostsService costFieldCostsService;

        public UpdateCostFieldForColliderAddedSystem(CoreContext coreContext, ICostFieldCostsService costFieldCostsService)
        {
            context = coreContext;
            this.costFieldCostsService = costFieldCostsService;
        }

        public void Initialize()
        {
            group = context.GetGroup(CoreMatcher.AllOf(CoreMatcher.Collider, CoreMatcher.StaticCollider)
                .NoneOf(CoreMatcher.Lifted, CoreMatcher.AtInvalidDropPosition));
            // The group exists only after Initialize, so TearDown must not run before Initialize.
            group.OnEntityAdded += new GroupChanged<CoreEntity>(GroupOnEntityAdded);
        }

        public void TearDown()
        {
            // A new delegate built from the same method and instance equals the one added, so this
            // removes it.
            group.OnEntityAdded -= new GroupChanged<CoreEntity>(GroupOnEntityAdded);
        }

        private void GroupOnEntityAdded(IGroup<CoreEntity> @group, CoreEntity entity, int index, IComponent component)
        {
            var costField = context.costField.value;
            var colliderComponent = entity.collider;
            if (colliderComponent.shape.type == Shape2D.ShapeType.AaRect)
            {
                int costs = costFieldCostsService.GetCostsForEntity(entity);
                costField.IncreaseRect(colliderComponent.shape.offset, colliderComponent.shape.Size, entity.id.value, costs);
                // IncreaseRect changes the field in place; replacing the component makes Entitas
                // notify reactive systems such as
                // InvalidateIntegrationFieldForUpdatedCostFieldSystem.
                context.ReplaceCostField(costField);
            }
            else
            {
                throw new NotSupportedException(
                    $"There is no function implemented yet to cover pathfinding for immobile colliders that are not rects. Type was: {colliderComponent.shape.GetType().Name}");
            }
        }
    }
}
