/*
 * Supplies the effects balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IEffectsBalanceValuesProvider
{
	EffectsBalanceValues EffectsBalanceValues
	{
		get;
	}
}

}
