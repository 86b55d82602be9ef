/*
 * Finds integer grid space of the given dimensions near a world position.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IGridSpaceProvider
    {
        Int2 GetSpaceNearPosition(Int2 spaceDimensions, System.Numerics.Vector2 position);
    }
}
