/*
 * Wraps the MissionsBalanceValues section and returns it unchanged. BalanceValuesProvider builds
 * it from balanceValues.missions and exposes it as Missions.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	[Serializable]
	public class MissionBalanceValuesProvider : IMissionBalanceValuesProvider
	{
		private MissionsBalanceValues missionsBalanceValues;

		public MissionBalanceValuesProvider(MissionsBalanceValues missionsBalanceValues)
		{
			this.missionsBalanceValues = missionsBalanceValues;
		}

		public MissionsBalanceValues MissionsBalanceValues => missionsBalanceValues;
	}
}
