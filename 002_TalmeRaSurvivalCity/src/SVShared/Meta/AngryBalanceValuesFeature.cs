/*
 * Sets up the one startup step that copies angry-mode balance values from a provider into the meta
 * context.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class AngryBalanceValuesFeature : Feature
	{
		public AngryBalanceValuesFeature(MetaContext metaContext, IAngryBalanceValuesProvider angryBalanceValuesProvider)
		{
			Add(new LoadAngryBalanceValuesInitializeSystem(metaContext, angryBalanceValuesProvider));
		}
	}
}
