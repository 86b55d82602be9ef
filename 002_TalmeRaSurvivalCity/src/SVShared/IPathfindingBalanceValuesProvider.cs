/*
 * Read-only access to the pathfinding balance values.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IPathfindingBalanceValuesProvider
    {
        PathfindingBalanceValues PathfindingBalanceValues { get; }
    }
}
