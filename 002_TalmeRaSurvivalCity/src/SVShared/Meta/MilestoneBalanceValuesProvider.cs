/*
 * Wraps a MilestonesBalanceValues section (a plural type behind a singular class name) and returns
 * it unchanged. BalanceValuesProvider builds it from balanceValues.milestones.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	[Serializable]
	public class MilestoneBalanceValuesProvider : IMilestoneBalanceValuesProvider
	{
		private MilestonesBalanceValues milestoneBalanceValues;

		public MilestoneBalanceValuesProvider(MilestonesBalanceValues milestoneBalanceValues)
		{
			this.milestoneBalanceValues = milestoneBalanceValues;
		}

		public MilestonesBalanceValues MilestoneBalanceValues => milestoneBalanceValues;
	}
}
