/*
 * Serializable wave listing the unit groups it spawns. The list starts empty rather than null.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	using System.Collections.Generic;

	[System.Serializable]
	public class WaveData : VersionedData
	{
		public List<UnitGroupSpawningData> unitGroups = new List<UnitGroupSpawningData>();
	}
}
