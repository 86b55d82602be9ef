/*
 * Meta component with a start angle and an angle range, with one entity per SpawnAreaId through
 * the primary index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class SpawnAreaBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public SpawnAreaId spawnAreaId;
        public float fromAngle;
        public float angleRange;
    }
}
