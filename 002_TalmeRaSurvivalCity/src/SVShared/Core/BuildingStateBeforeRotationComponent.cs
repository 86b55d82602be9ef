/*
 * Core component recording a grid position and a rotated flag for an entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class BuildingStateBeforeRotationComponent : IComponent
    {
        public Int2 gridPosition;
        public bool rotated;
    }
}
