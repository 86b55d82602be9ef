/*
 * Survivor stat kinds, numbered from Weapons as 0 through Intelligence as 6.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	public enum SurvivorStatType
	{
		Weapons = 0,
		Eyesight,
		Speed,
		Crafting,
		Food,
		Morale,
		Intelligence
	}
}
