/*
 * Field-less Core flag for default pathfinding; only its presence matters.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class PathfindingDefaultComponent : IComponent
    {
    }
}
