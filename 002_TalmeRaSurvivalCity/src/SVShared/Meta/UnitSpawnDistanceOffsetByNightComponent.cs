/*
 * Meta component holding a float distance offset, with one entity per integer night through the
 * primary index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class UnitSpawnDistanceOffsetByNightComponent : IComponent {
        [PrimaryEntityIndex]
        public int night;
        public float distanceOffset;
    }
}
