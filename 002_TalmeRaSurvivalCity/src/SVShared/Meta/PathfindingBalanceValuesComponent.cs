/*
 * Unique Meta component holding three integers: a detail level, a border size and a spawn distance
 * angle step.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta, Unique]
    public class PathfindingBalanceValuesComponent : IComponent {
        public int detailLevel;
        public int borderSize;
        public int unitySpawnDistanceAngleStep;
    }
}
