/*
 * Stores the roll section given to its constructor and returns it unchanged. BalanceValuesProvider
 * builds it from balanceValues.roll and exposes it as Roll.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	[Serializable]
    public class RollBalanceValuesProvider : IRollBalanceValuesProvider
	{
		private RollBalanceValues rollBalanceValues;

        public RollBalanceValuesProvider(RollBalanceValues rollBalanceValues)
        {
            this.rollBalanceValues = rollBalanceValues;
        }

	    public RollBalanceValues RollBalanceValues => rollBalanceValues;
    }
}
