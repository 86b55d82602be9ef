/*
 * Sets up the one startup step that copies the auto-defend AI balance values from a provider into
 * the meta context.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class AutoDefendAIBalanceValuesFeature : Feature
	{
		public AutoDefendAIBalanceValuesFeature(MetaContext metaContext, IAutoDefendAIBalanceValuesProvider autoDefendAIBalanceValuesProvider)
		{
			Add(new LoadAutoDefendAIBalanceValuesInitializeSystem(metaContext, autoDefendAIBalanceValuesProvider));
		}
	}
}
