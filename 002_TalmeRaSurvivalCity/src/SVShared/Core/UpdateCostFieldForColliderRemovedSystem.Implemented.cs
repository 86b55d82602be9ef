/*
 * Subtracts a static collider's area from the shared cost field whenever an entity leaves the
 * group of static colliders that are neither lifted nor at an invalid drop position. Initialize
 * creates the group and subscribes the handler, so it must run before TearDown. Only axis-aligned
 * rectangle shapes are handled, and any other shape throws.
 */
using Entitas;
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UpdateCostFieldForColliderRemovedSystem : IInitializeSystem, ITearDownSystem
    {
        readonly CoreContext context;

        IGroup<CoreEntity> group;

        public UpdateCostFieldForColliderRemovedSystem(CoreContext coreContext)
        {
            context = coreContext;
        }

        public void Initialize()
        {
            group = context.GetGroup(CoreMatcher
                .AllOf(CoreMatcher.Collider, CoreMatcher.StaticCollider)
                .NoneOf(CoreMatcher.Lifted, CoreMatcher.AtInvalidDropPosition));
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }

        void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            ColliderComponent colliderComponent;
            // If the removal came from the collider component itself being removed, the entity no
            // longer has it, so the removed component supplies the shape; otherwise, such as when
            // Lifted is added, the entity's current collider is used.
            if (component is ColliderComponent)
                colliderComponent = (ColliderComponent)component;
            else if (entity.hasCollider)
                colliderComponent = entity.collider;
            else
                throw new Exception();

            var costField = context.costField.value;

            if (colliderComponent.shape.type == Shape2D.ShapeType.AaRect)
            {
                costField.DecreaseRect(colliderComponent.shape.offset, colliderComponent.shape.Size, entity.id.value);
                // Replacing the component with the same object makes the context raise a change,
                // so code watching the cost field sees the decrease.
                context.ReplaceCostField(costField);
            }
            else
            {
                throw new NotSupportedException(string.Format("There is no function implemented yet to cover pathfinding for immobile colliders that are not rects. Type was: {0}",
                    colliderComponent.shape.type));
            }
        }
    }
}
