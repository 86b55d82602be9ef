/*
 * Serializable unit group listing the units to spawn, each by path. The list starts empty.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	using System.Collections.Generic;

	[System.Serializable]
	public class UnitGroupData : VersionedData
	{
		public List<UnitSpawningData> units = new List<UnitSpawningData>();
	}
}
