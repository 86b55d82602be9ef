/*
 * Serializable entry for one unit group in a wave: a spawn chance defaulting to 1, the group
 * asset, spawn area paths and a delay.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	[System.Serializable]
	public class UnitGroupSpawningData
	{
		public float spawnChance = 1;
		public TextAssetProperty unitGroup;
		public SpawnAreaProperty spawnArea;
		public int waveSpawnDelay;
	}

	[System.Serializable]
	public class SpawnAreaProperty
	{
		/// <summary>
		/// Not initialized, so the array stays null until assigned or deserialized.
		/// </summary>
		public string[] assetPaths;
	}
}
