/*
 * Supplies the effect trigger balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IEffectTriggersBalanceValuesProvider
{
	EffectTriggersBalanceValues EffectTriggersBalanceValues
	{
		get;
	}
}

}
