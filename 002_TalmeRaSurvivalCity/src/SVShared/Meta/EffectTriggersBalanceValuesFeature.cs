/*
 * Wraps the one system that loads effect trigger values into meta-context entities when this
 * feature initializes.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class EffectTriggersBalanceValuesFeature : Feature
	{
		public EffectTriggersBalanceValuesFeature(MetaContext metaContext, IEffectTriggersBalanceValuesProvider effectTriggersBalanceValuesProvider)
		{
			Add(
				new LoadEffectTriggersBalanceValuesInitializeSystem(metaContext, effectTriggersBalanceValuesProvider));
		}
	}
}
