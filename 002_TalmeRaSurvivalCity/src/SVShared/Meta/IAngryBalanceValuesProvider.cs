/*
 * Supplies the angry balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IAngryBalanceValuesProvider
{
	AngryBalanceValues AngryBalanceValues
	{
		get;
	}
}

}
