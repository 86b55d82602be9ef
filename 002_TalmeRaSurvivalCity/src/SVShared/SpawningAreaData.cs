/*
 * Serializable area defined by a float start angle and a float angle range. Neither unit nor
 * bounds are enforced here.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	[System.Serializable]
	public class SpawningAreaData : VersionedData
	{
		public float fromAngle;
		public float angleRange;
	}
}
