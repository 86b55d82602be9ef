/*
 * Field-less Core flag for main-building pathfinding; only its presence matters.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class PathfindingMainBuildingComponent : IComponent
    {
    }
}
