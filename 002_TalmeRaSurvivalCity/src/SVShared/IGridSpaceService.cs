/*
 * Grid placement helpers: they map positions to grid coordinates, validate building footprints,
 * and inspect or mirror grid sizes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IGridSpaceService
    {
        Int2 GetGridPositionForPositionAndGridSize(System.Numerics.Vector2 position, Int2 gridSize);
        bool IsValidBuildingPosition(Int2 buildableGridOffset, Int2 buildableGridSize, CoreContext coreContext, CoreEntity coreEntity, Int2 gameBoard);
        /// <summary>
        /// This overload takes the grid position and an entity group directly instead of the core
        /// context.
        /// </summary>
        bool IsValidBuildingPosition(Int2 buildableGridOffset, Int2 buildableGridSize, CoreEntity coreEntity, Int2 gameBoard, Int2 gridPosition, IGroup<CoreEntity> group);
        bool IsGridSizeSquare(Int2 gridSize);
        Int2 MirrorGridSize(Int2 gridSize);
    }
}
