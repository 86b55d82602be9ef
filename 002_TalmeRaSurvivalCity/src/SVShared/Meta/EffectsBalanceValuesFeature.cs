/*
 * Wraps the one system that turns effect values into meta-context entities when this feature
 * initializes.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class EffectsBalanceValuesFeature : Feature
	{
		public EffectsBalanceValuesFeature(MetaContext metaContext, IEffectsBalanceValuesProvider effectsBalanceValuesProvider)
		{
			Add(
				new LoadEffectsBalanceValuesInitializeSystem(metaContext, effectsBalanceValuesProvider));
		}
	}
}
