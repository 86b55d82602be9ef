/*
 * Pairs a WaveId with an integer spawnDelay on Core entities.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class DelayedWaveSpawnComponent: IComponent 
    {
        public WaveId id;
        public int spawnDelay;
    }
}
