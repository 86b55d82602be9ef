/*
 * Supplies the mission difficulty balance values through one read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IMissionDifficultyBalanceValuesProvider
{
	MissionsDifficultyBalanceValues MissionDifficultyBalanceValues
	{
		get;
	}
}

}
