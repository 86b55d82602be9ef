/*
 * Holds the night-restart section in a readonly field set only by the constructor.
 * BalanceValuesProvider builds it from balanceValues.nightRestartCosts and exposes it as
 * NightRestartCosts.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class NightRestartBalanceValuesProvider : INightRestartBalanceValuesProvider
	{
		private readonly NightRestartBalanceValues nightRestartBalanceValues;

		public NightRestartBalanceValuesProvider(NightRestartBalanceValues nightRestartBalanceValues)
		{
			this.nightRestartBalanceValues = nightRestartBalanceValues;
		}

		public NightRestartBalanceValues NightRestartBalanceValues => nightRestartBalanceValues;

	}
}
