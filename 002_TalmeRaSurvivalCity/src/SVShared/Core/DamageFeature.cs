/*
 * Bundles the damage-related system into one feature for the core context.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class DamageFeature : Feature
	{
		public DamageFeature(CoreContext coreContext)
		{
			Add(new AddDestroyComponentOnDamageEntitiesSystem(coreContext));
		}
	}
}
