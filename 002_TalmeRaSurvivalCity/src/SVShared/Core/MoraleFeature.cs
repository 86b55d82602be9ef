/*
 * Registers the morale removal listener before the system that adds morale effects, sharing the
 * same contexts and stat-effect services.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MoraleFeature : Feature
    {
        public MoraleFeature(CoreContext coreContext, MetaContext metaContext, ISurvivorStatEffectFactory survivorStatEffectFactory, ISurvivorStatEffectsServicesProvider statEffectsServicesProvider)
        {
            Add(new MoraleEntityRemovedSystem(coreContext));
            Add(new MoraleAddedSystem(coreContext, metaContext, survivorStatEffectFactory, statEffectsServicesProvider));
        }
    }
}
