/*
 * Converts a grid cell position into the entity's local transform position whenever GridPosition
 * is added or replaced. Entities with a GridSize are placed at the centre of the cells they cover;
 * others sit at the cell coordinate itself. An existing transform is reused as the starting value,
 * so only its position is overwritten.
 */
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ApplyGridPositionSystem : ReactiveSystem<CoreEntity>
    {
        public ApplyGridPositionSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(
            IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.GridPosition
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasGridPosition;
        }
    
        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Entities without a transform start from the identity.
                var targetTransform = entity.hasLocalTransform ? entity.localTransform.value : Transform2D.Identity;
                
                if(entity.hasGridSize)
                {
                    // Centre of the footprint: position (2,3) with size (2,4) gives (2+1, 3+2) =
                    // (3,5).
                    targetTransform.Position = new Vector2(entity.gridPosition.value.x + entity.gridSize.value.x * 0.5f, 
                        entity.gridPosition.value.y + entity.gridSize.value.y * 0.5f);
                }
                else
                {
                    // Without a size, the grid coordinate itself becomes the position.
                    targetTransform.Position = new Vector2(entity.gridPosition.value.x, entity.gridPosition.value.y);
                }

                // Replacing rather than setting fields notifies any systems watching
                // LocalTransform.
                entity.ReplaceLocalTransform(targetTransform);
            }
        }
    }
}
