/*
 * Meta component tying a unit group and a spawn area to a wave, with a delay and a chance; the
 * wave index allows many entries per wave.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class UnitGroupSpawnBalanceValues : IComponent {
        [EntityIndex]
        public WaveId waveId;
        public UnitGroupId unitGroupId;
        public SpawnAreaId spawnAreaId;
        public int waveSpawnDelay;
        public float spawnChance;
    }
}
