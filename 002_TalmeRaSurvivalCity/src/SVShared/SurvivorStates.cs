/*
 * Two survivor states: Idle as 0, which is also the default, and Alarmed as 1.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	public enum SurvivorStates
	{
		Idle = 0,
		Alarmed
	}
}
