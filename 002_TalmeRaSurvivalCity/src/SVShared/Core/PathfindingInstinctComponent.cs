/*
 * Core component holding a float range for instinct pathfinding.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class PathfindingInstinctComponent : IComponent
    {
        public float range;
    }
}
