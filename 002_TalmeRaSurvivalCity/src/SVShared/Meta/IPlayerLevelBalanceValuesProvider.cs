/*
 * Supplies the player level balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IPlayerLevelBalanceValuesProvider
{
	PlayerLevelBalanceValues PlayerLevelBalanceValues
	{
		get;
	}
}

}
