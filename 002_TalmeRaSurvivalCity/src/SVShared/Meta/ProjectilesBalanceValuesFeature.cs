/*
 * Wraps the one system that creates one meta-context entity per projectile when this feature
 * initializes.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class ProjectilesBalanceValuesFeature : Feature
	{
		public ProjectilesBalanceValuesFeature(MetaContext metaContext, IProjectilesBalanceValuesProvider projectilesBalanceValuesProvider)
		{
			Add(
				new LoadProjectilesBalanceValuesInitializeSystem(metaContext, projectilesBalanceValuesProvider)
			);
		}
	}
}
