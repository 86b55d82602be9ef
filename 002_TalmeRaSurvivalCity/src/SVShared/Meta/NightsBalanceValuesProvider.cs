/*
 * Wraps a NightsBalanceValues section, kept in the singular-named nightBalanceValues field and
 * returned unchanged by NightsBalanceValues.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class NightsBalanceValuesProvider : INightsBalanceValuesProvider
	{
		private NightsBalanceValues nightBalanceValues;
		
		public NightsBalanceValuesProvider(NightsBalanceValues nightsBalanceValues)
		{
			nightBalanceValues = nightsBalanceValues;
		}
		
		public NightsBalanceValues NightsBalanceValues => nightBalanceValues;
	}
}
