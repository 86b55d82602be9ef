/*
 * Wraps the map section and returns it unchanged. BalanceValuesProvider builds it from
 * balanceValues.map and exposes it through Map.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	[Serializable]
    public class MapBalanceValuesProvider : IMapBalanceValuesProvider
    {
	    private MapBalanceValues mapBalanceValues;
	    
	    public MapBalanceValuesProvider(MapBalanceValues mapBalanceValues)
	    {
		    this.mapBalanceValues = mapBalanceValues;
	    }
	    
	    public MapBalanceValues MapBalanceValues => mapBalanceValues;
    }
}
