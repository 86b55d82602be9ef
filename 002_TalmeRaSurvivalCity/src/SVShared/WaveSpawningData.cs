/*
 * Serializable entry placing one wave asset with an int spawn delay and a spawn timing value.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    using System;

	[System.Serializable]
    public class WaveSpawningData
    {
		public int spawnDelay;
		public TextAssetProperty wave;
		public SpawnTiming spawnTiming;
	}
}
