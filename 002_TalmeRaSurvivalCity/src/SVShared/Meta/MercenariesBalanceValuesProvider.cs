/*
 * Stores the mercenaries section in a privately set auto-property and returns it unchanged.
 * BalanceValuesProvider builds it from balanceValues.mercenaries.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	[Serializable]
    public class MercenariesBalanceValuesProvider : IMercenariesBalanceValuesProvider
    {
	    public MercenariesBalanceValuesProvider(MercenariesBalanceValues mercenariesBalanceValues)
	    {
		    this.MercenariesBalanceValues = mercenariesBalanceValues;
	    }
	
	    public MercenariesBalanceValues MercenariesBalanceValues { get; private set; }
    }
}
