/*
 * Copies each effect key and its values from the provider into a new meta-context entity during
 * initialization.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadEffectsBalanceValuesInitializeSystem : IInitializeSystem
	{
		MetaContext context;
		IEffectsBalanceValuesProvider effectsBalanceValuesProvider;

		public LoadEffectsBalanceValuesInitializeSystem(MetaContext metaContext, IEffectsBalanceValuesProvider effectsBalanceValuesProvider)
		{
			context = metaContext;
			this.effectsBalanceValuesProvider = effectsBalanceValuesProvider;
		}

		public void Initialize()
		{
			// One entity is created per pair, so the effect count equals the entity count; no
			// entity is created if there are no effects.
			foreach(var effectBalanceValues in effectsBalanceValuesProvider.EffectsBalanceValues.effects)
			{
				context.CreateEntity()
					.AddEffectBalanceValues(effectBalanceValues.Key, effectBalanceValues.Value);
			}
		}
	}
}
