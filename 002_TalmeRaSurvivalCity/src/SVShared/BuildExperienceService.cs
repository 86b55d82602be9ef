/*
 * Converts a build duration in seconds into experience: a per-hour rate times fractional hours,
 * plus a flat bonus for each completed whole hour.
 */
namespace TalmeRa.SurvivalCity.SVShared {
	public class BuildExperienceService : IBuildExperienceService {
		private BuildExperienceBalanceValues balanceValues;

		public BuildExperienceService(BuildExperienceBalanceValues balanceValues) {
			this.balanceValues = balanceValues;
		}

		public float CalculateExperienceForBuildTime(int buildTime) {
			var hours = buildTime / (float) GameTime.SecondsPerHour;
			var bonus = balanceValues.bonusForEveryFullHour * (int)hours;
			return balanceValues.experiencePerHour * hours + bonus;
		}
	}
}
