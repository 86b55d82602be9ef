/*
 * Core component holding a float range for reactionary pathfinding.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class PathfindingReactionaryComponent : IComponent
    {
        public float range;
    }
}
