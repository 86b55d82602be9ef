/*
 * Creates one meta-context entity per projectile, copying its key and balance values from the
 * provider's collection.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadProjectilesBalanceValuesInitializeSystem : IInitializeSystem
	{
		readonly MetaContext metaContext;
		readonly IProjectilesBalanceValuesProvider projectilesBalanceValuesProvider;

		public LoadProjectilesBalanceValuesInitializeSystem(MetaContext metaContext, IProjectilesBalanceValuesProvider projectilesBalanceValuesProvider)
		{
			this.metaContext = metaContext;
			this.projectilesBalanceValuesProvider = projectilesBalanceValuesProvider;
		}

		public void Initialize()
		{
			// One entity is made per key-value pair; an empty collection creates none.
			foreach (var projectileTemplate in this.projectilesBalanceValuesProvider.ProjectilesBalanceValues.projectiles)
			{
				this.metaContext.CreateEntity()
					.AddProjectileBalanceValues(projectileTemplate.Key, projectileTemplate.Value);
			}
		}
	}
}
