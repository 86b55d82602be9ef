/*
 * Reactive system that moves lifted core entities to follow a touch drag on the game board,
 * snapped to whole grid cells. It reacts to input entities holding both a target core entity and a
 * board touch drag, and Filter keeps only pairs whose core entity is lifted. Execute truncates the
 * touch position to a cell, subtracts any stored drag offset, then turns that cell back into the
 * centre of the entity's footprint.
 */
using System;
using Entitas;
using System.Collections.Generic;
using System.Numerics;


namespace TalmeRa.SurvivalCity.Unity
{
    public class UpdateDraggedBuildingsPosition : InputCoreReactiveSystem
    {
        public UpdateDraggedBuildingsPosition(InputContext inputContext, CoreContext coreContext,
            CommandContext commandContext) : base(inputContext, coreContext)
        {
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(
                InputMatcher.AllOf(InputMatcher.TargetCoreEntity, InputMatcher.GameBoardTouchDrag));
        }

        protected override bool Filter(InputEntity inputEntity, CoreEntity coreEntity)
        {
            return inputEntity.hasGameBoardTouchDrag && coreEntity.isLifted;
        }

        Int2 GetGridPositionForPosition(System.Numerics.Vector2 position)
        {
            // The casts truncate toward zero, so (2.7, -0.4) gives cell (2, 0), not (2, -1).
            return new Int2((Int32) (position.X), (Int32) (position.Y));
        }

        System.Numerics.Vector2 GetPositionForGridPositionAndSize(Int2 gridPosition, Int2 gridSize)
        {
            // Gives the footprint's centre: cell (3, 4) with size (2, 2) gives (4, 5); with
            // Int2.Zero the result is the cell corner itself.
            return new System.Numerics.Vector2(gridPosition.x + gridSize.x * 0.5f, gridPosition.y + gridSize.y * 0.5f);
        }

        protected override void Execute(List<InputCoreEntityPair> entityPairs)
        {
            foreach (var entityPair in entityPairs)
            {
                Vector2 newPosition = entityPair.inputEntity.gameBoardTouch.gameboardPosition;
                Int2 newGridPosition = GetGridPositionForPosition(newPosition);
                if (entityPair.inputEntity.hasDraggedEntityGridOffset)
                {
                    newGridPosition -= entityPair.inputEntity.draggedEntityGridOffset.value;
                }

                Transform2D transform = entityPair.coreEntity.transform.value;
                Vector2 newGridPositionD = GetPositionForGridPositionAndSize(newGridPosition,
                    entityPair.coreEntity.hasGridSize ? entityPair.coreEntity.gridSize.value : Int2.Zero);

                // The transform is replaced only when the centre moves, so a drag within one cell
                // fires no replace notification.
                if (newGridPositionD != transform.Position)
                {
                    transform.Position = GetPositionForGridPositionAndSize(newGridPosition,
                        entityPair.coreEntity.hasGridSize
                            ? entityPair.coreEntity.gridSize.value
                            : Int2.Zero);
                    entityPair.coreEntity.ReplaceTransform(transform);
                }
            }
        }
    }
}
