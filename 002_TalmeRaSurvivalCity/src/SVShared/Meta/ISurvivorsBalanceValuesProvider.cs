/*
 * Supplies the survivors balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface ISurvivorsBalanceValuesProvider
{
	SurvivorsBalanceValues SurvivorsBalanceValues
	{
		get;
	}
}

}
