/*
 * Aggregates the seven survivor stat features, each given the same core and meta contexts, effect
 * factory and services provider. A Feature runs its children in the order they are added, so
 * crafting runs first and weapons last. The morale, speed and weapons features each pair a removal
 * listener with an added system.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorStatsFeature : Feature
    {
        public SurvivorStatsFeature(CoreContext coreContext, MetaContext metaContext, ISurvivorStatEffectFactory survivorStatEffectFactory, ISurvivorStatEffectsServicesProvider statEffectsServicesProvider)
        {
            Add(new CraftingFeature(coreContext, metaContext, survivorStatEffectFactory, statEffectsServicesProvider));
            Add(new EyesightFeature(coreContext, metaContext, survivorStatEffectFactory, statEffectsServicesProvider));
            Add(new FoodStatFeature(coreContext, metaContext, survivorStatEffectFactory, statEffectsServicesProvider));
            Add(new IntelligenceFeature(coreContext, metaContext, survivorStatEffectFactory, statEffectsServicesProvider));
            Add(new MoraleFeature(coreContext, metaContext, survivorStatEffectFactory, statEffectsServicesProvider));
            Add(new SpeedFeature(coreContext, metaContext, survivorStatEffectFactory, statEffectsServicesProvider));
            Add(new WeaponsFeature(coreContext, metaContext, survivorStatEffectFactory, statEffectsServicesProvider));
        }
    }
}
