/*
 * Copies each effect trigger key and its values from the provider into a new meta-context entity
 * when the system initializes.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadEffectTriggersBalanceValuesInitializeSystem : IInitializeSystem
	{
		MetaContext context;
		IEffectTriggersBalanceValuesProvider effectTriggersBalanceValuesProvider;

		public LoadEffectTriggersBalanceValuesInitializeSystem(MetaContext metaContext, IEffectTriggersBalanceValuesProvider effectTriggersBalanceValuesProvider)
		{
			context = metaContext;
			this.effectTriggersBalanceValuesProvider = effectTriggersBalanceValuesProvider;
		}

		public void Initialize()
		{
			// One entity is created per key-value pair, keyed by the pair's Key; an empty
			// collection leaves the context unchanged.
			foreach(var effectTriggerBalanceValues in effectTriggersBalanceValuesProvider.EffectTriggersBalanceValues.effectTriggers)
			{
				context.CreateEntity()
					.AddEffectTriggerBalanceValues(effectTriggerBalanceValues.Key, effectTriggerBalanceValues.Value);
			}
		}
	}
}
