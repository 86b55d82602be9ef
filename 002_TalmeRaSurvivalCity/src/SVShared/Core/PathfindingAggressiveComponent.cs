/*
 * Core component holding a float range for aggressive pathfinding.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class PathfindingAggressiveComponent : IComponent
    {
        public float range;
    }
}
