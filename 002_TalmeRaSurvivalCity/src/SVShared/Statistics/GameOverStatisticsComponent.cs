/*
 * Unique Statistics component, so at most one entity carries it, holding kill loot level, kill
 * count and experience, first-night experience, survived days, day multiplier and player
 * experience.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	[Statistics]
	[Unique]
	[GenerateStateListener]
	public class GameOverStatisticsComponent : IComponent
	{
		public int killGoalLootLevel;
		public int totalKilledUnits;
		public float totalKilledUnitsExperience;
		public float firstNightExperience;
		public int survivedDays;
		public float survivedDaysMultiplier;
		public float playerExperience;
	}
}
