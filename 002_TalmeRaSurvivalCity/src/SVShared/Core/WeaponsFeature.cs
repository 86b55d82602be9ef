using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class WeaponsFeature : Feature
    {
        public WeaponsFeature(CoreContext coreContext, MetaContext metaContext, ISurvivorStatEffectFactory survivorStatEffectFactory, ISurvivorStatEffectsServicesProvider statEffectsServicesProvider)
        {
            // Registers the weapons removal listener before the system that adds weapons effects,
            // sharing the same contexts and stat-effect services.
            Add(new WeaponsEntityRemovedSystem(coreContext));
            Add(new WeaponsAddedSystem(coreContext, metaContext, survivorStatEffectFactory, statEffectsServicesProvider));
        }
    }
}
