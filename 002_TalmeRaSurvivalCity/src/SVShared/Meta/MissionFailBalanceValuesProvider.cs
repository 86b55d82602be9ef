/*
 * Stores the mission-fail section passed to its constructor and returns it unchanged.
 * BalanceValuesProvider builds it from balanceValues.missionFail and exposes it through
 * MissionFail.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	[Serializable]
    public class MissionFailBalanceValuesProvider : IMissionFailBalanceValuesProvider
    {
	    private MissionFailBalanceValues missionFailBalanceValues;

        public MissionFailBalanceValuesProvider(MissionFailBalanceValues missionFailBalanceValues)
        {
            this.missionFailBalanceValues = missionFailBalanceValues;
        }

	    public MissionFailBalanceValues MissionFailBalanceValues => missionFailBalanceValues;
    }
}
