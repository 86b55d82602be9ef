/*
 * Selects which energy bar value is meant: the current, the maximum or the minimum.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public enum EnergyBarValue
	{
		Current = 0,
		Max,
		Min
	}
}
