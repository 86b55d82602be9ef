/*
 * Meta component of a spawn delay and a SpawnTiming, with one entity per WaveId through the
 * primary index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class WaveBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public WaveId id;
        public int spawnDelay;
        public SpawnTiming spawnTiming;
    }
}
