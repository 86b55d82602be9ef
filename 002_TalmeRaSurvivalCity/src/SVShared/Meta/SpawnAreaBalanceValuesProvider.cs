/*
 * Implements ISpawnAreaBalanceValuesProvider by holding the SpawnAreaBalanceValues given to the
 * constructor and returning them from the SpawnArea property.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SpawnAreaBalanceValuesProvider : ISpawnAreaBalanceValuesProvider
    {
        /// <summary>
        /// Marked readonly, so the language allows assignment only in the constructor.
        /// </summary>
        private readonly SpawnAreaBalanceValues spawnAreaBalanceValues;

        public SpawnAreaBalanceValuesProvider(SpawnAreaBalanceValues spawnAreaBalanceValues)
        {
            this.spawnAreaBalanceValues = spawnAreaBalanceValues;
        }

        public SpawnAreaBalanceValues SpawnArea
        {
            get
            {
                return spawnAreaBalanceValues;
            }
        }
    }
}
