/*
 * Wraps the one system that creates per-night unit multiplier entities, so it can be added as a
 * feature.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class UnitModificatorFeature : Feature
	{
		public UnitModificatorFeature (CoreContext coreContext, MetaContext metaContext)
		{
			Add (new SetUnitModificatorsForNightSystem (coreContext, metaContext));
		}
	}
}
