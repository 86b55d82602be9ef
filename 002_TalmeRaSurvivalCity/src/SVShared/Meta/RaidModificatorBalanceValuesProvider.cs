/*
 * Keeps the raid-modificator section in a privately set auto-property. BalanceValuesProvider
 * builds it from balanceValues.raidModificator and exposes it as RaidModificator.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class RaidModificatorBalanceValuesProvider : IRaidModificatorBalanceValuesProvider
	{
		public RaidModificatorBalanceValuesProvider(RaidModificatorBalanceValues raidModificatorBalanceValues)
		{
			this.RaidModificatorBalanceValues = raidModificatorBalanceValues;
		}
		
		public RaidModificatorBalanceValues RaidModificatorBalanceValues { get; private set; }
	}
}
