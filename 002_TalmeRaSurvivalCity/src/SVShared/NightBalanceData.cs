/*
 * Serializable night configuration: a list of wave spawn entries and two lists of loot asset
 * references, one for every-time rewards and one for first-time rewards.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    using System.Collections.Generic;

	[System.Serializable]
    public class NightBalanceData : VersionedData
    {
		public List<WaveSpawningData> waves = new List<WaveSpawningData>();
		public List<TextAssetProperty> everyTimeRewardLootIds = new List<TextAssetProperty>();
		public List<TextAssetProperty> firstTimeRewardLootIds = new List<TextAssetProperty>();
	}
}
