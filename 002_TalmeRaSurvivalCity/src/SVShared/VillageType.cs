/*
 * Two village kinds: Current as 0, which is also the default, and Record as 1.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	public enum VillageType
	{
		Current = 0,
		Record
	}
}
