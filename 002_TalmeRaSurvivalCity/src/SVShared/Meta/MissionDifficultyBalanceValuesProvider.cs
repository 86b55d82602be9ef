/*
 * Wraps a MissionsDifficultyBalanceValues section, received as difficultyBalanceValues and kept in
 * missionDifficultyBalanceValues. BalanceValuesProvider builds it from
 * balanceValues.missionDifficulty and exposes it as MissionDifficulty.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	[Serializable]
	public class MissionDifficultyBalanceValuesProvider : IMissionDifficultyBalanceValuesProvider
	{
		private MissionsDifficultyBalanceValues missionDifficultyBalanceValues;

		public MissionDifficultyBalanceValuesProvider(MissionsDifficultyBalanceValues difficultyBalanceValues)
		{
			missionDifficultyBalanceValues = difficultyBalanceValues;
		}
		
		public MissionsDifficultyBalanceValues MissionDifficultyBalanceValues => missionDifficultyBalanceValues;
	}
}
