/*
 * Registers the speed removal listener before the system that adds speed effects, sharing the same
 * contexts and stat-effect services.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SpeedFeature : Feature
    {
        public SpeedFeature(CoreContext coreContext, MetaContext metaContext, ISurvivorStatEffectFactory survivorStatEffectFactory, ISurvivorStatEffectsServicesProvider statEffectsServicesProvider)
        {
            Add(new SpeedEntityRemovedSystem(coreContext));
            Add(new SpeedAddedSystem(coreContext, metaContext, survivorStatEffectFactory, statEffectsServicesProvider));
        }
    }
}
