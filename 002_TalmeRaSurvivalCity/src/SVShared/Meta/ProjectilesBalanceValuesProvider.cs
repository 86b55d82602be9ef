/*
 * Wraps the projectiles section. BalanceValuesProvider fills it from the singular field
 * balanceValues.projectile and exposes it as Projectiles.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class ProjectilesBalanceValuesProvider : IProjectilesBalanceValuesProvider
	{
		public ProjectilesBalanceValuesProvider(ProjectilesBalanceValues projectilesBalanceValues)
		{
			this.ProjectilesBalanceValues = projectilesBalanceValues;
		}
		
		public ProjectilesBalanceValues ProjectilesBalanceValues { get; private set; }
	}
}
