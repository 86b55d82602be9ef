/*
 * Checks whether an entity's grid rectangle may sit at a grid position. The rectangle must lie
 * inside a buildable sub-area given by offset and size, inside the game board, and must not
 * overlap any other entity that has a grid position and size. Rectangles are half-open, with the
 * position inclusive and position plus size exclusive, so neighbours that only touch edges do not
 * collide. The shorter overload takes the grid position from the entity's transform, builds the
 * entity group itself and then delegates.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    using System.Numerics;
    using Entitas;
    public class GridSpaceService : IGridSpaceService
    {
        public bool IsValidBuildingPosition(Int2 buildableGridOffset, Int2 buildableGridSize, CoreEntity coreEntity, 
            Int2 gameBoard, Int2 gridPosition, IGroup<CoreEntity> gridElementsGroup)
        {
            // An entity without a grid size is tested as a zero-size rectangle.
            Int2 gridSize = coreEntity.hasGridSize ? coreEntity.gridSize.value : Int2.Zero;

            if(!IsInValidBuildableGridBounds(buildableGridOffset, buildableGridSize, gridSize, gridPosition))
            {
                return false;
            }

            if(!IsInValidGameBoardBounds(gameBoard, gridSize, gridPosition))
            {
                return false;
            }

            // The cheap bounds tests run first; the entity scan is reached only when both pass.
            CoreEntity[] gridEntities = gridElementsGroup.GetEntities();
            
            // The entity itself is passed as the exception, so it never collides with its own
            // current placement.
            return !DoOverlap(gridPosition, gridSize, gridEntities, coreEntity);
        }

        public bool IsValidBuildingPosition(Int2 buildableGridOffset, Int2 buildableGridSize, CoreContext coreContext, CoreEntity coreEntity, Int2 gameBoard)
        {
            // A missing transform or grid size falls back to the origin or to zero size.
            Int2 gridPosition = GetGridPositionForPositionAndGridSize(coreEntity.hasTransform ? coreEntity.transform.value.Position : Vector2.Zero, coreEntity.hasGridSize ? coreEntity.gridSize.value : Int2.Zero);
            IGroup<CoreEntity> gridElementsGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.GridPosition, CoreMatcher.GridSize));
            return IsValidBuildingPosition(buildableGridOffset, buildableGridSize, coreEntity, gameBoard, gridPosition, gridElementsGroup);
        }

        public bool IsGridSizeSquare(Int2 gridSize)
        {
            return gridSize.x == gridSize.y;
        }

        /// <summary>
        /// Example: (2, 3) becomes (3, 2); a square size comes back unchanged.
        /// </summary>
        public Int2 MirrorGridSize(Int2 gridSize)
        {
            int oldX = gridSize.x;
            gridSize.x = gridSize.y;
            gridSize.y = oldX;
            return gridSize;
        }

        public Int2 GetGridPositionForPositionAndGridSize(Vector2 position, Int2 gridSize)
        {
            // Turns a centre into the lower-left cell. Example: position (5, 3) with size (2, 3)
            // gives (4, 1.5), and the int cast truncates toward zero to (4, 1).
            return new Int2((int)(position.X - 0.5f * (gridSize.x)), (int)(position.Y - 0.5f * (gridSize.y)));
        }

        private bool DoOverlap(Int2 gridPositionA, Int2 gridSizeA, Int2 gridPositionB, Int2 gridSizeB)
        {
            // Two rectangles are apart when one lies fully to one side of the other. Example: A at
            // (0, 0) size (2, 2) and B at (2, 0): B.x >= 0 + 2, so they only touch and do not
            // overlap.
            return !(gridPositionB.x >= gridPositionA.x + gridSizeA.x ||
                gridPositionB.x + gridSizeB.x <= gridPositionA.x ||
                gridPositionB.y >= gridPositionA.y + gridSizeA.y ||
                gridPositionB.y + gridSizeB.y <= gridPositionA.y);
        }

        private bool DoOverlap(Int2 gridPosition, Int2 gridSize, CoreEntity[] gridEntities, CoreEntity exception)
        {
            foreach(CoreEntity gridEntity in gridEntities)
            {
                if(gridEntity == exception)
                {
                    continue;
                }

                if(DoOverlap(gridPosition, gridSize, gridEntity.gridPosition.value, gridEntity.gridSize.value))
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsInValidBuildableGridBounds(Int2 buildableGridOffset, Int2 buildableGridSize, Int2 targetGridSize, Int2 targetGridPosition)
        {
            // The far edge may equal the area's far edge because size is exclusive. Example:
            // offset 4 and size 10 admit position 10 with size 4, ending at 14.
            return (targetGridPosition.x >= buildableGridOffset.x) && (targetGridPosition.y >= buildableGridOffset.y) && 
                (targetGridPosition.x + targetGridSize.x <= buildableGridSize.x + buildableGridOffset.x) &&
                    (targetGridPosition.y + targetGridSize.y <= buildableGridSize.y + buildableGridOffset.y);
        }

        private bool IsInValidGameBoardBounds(Int2 gameBoard, Int2 targetGridSize, Int2 targetGridPosition)
        {
            // Same half-open rule with the board starting at cell 0.
            return (targetGridPosition.x >= 0) && (targetGridPosition.y >= 0) && 
                (targetGridPosition.x + targetGridSize.x <= gameBoard.x) &&
                    (targetGridPosition.y + targetGridSize.y <= gameBoard.y);
        }
    }
}
