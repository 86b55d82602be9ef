/*
 * Bundles IntelligenceEntityRemovedSystem and IntelligenceAddedSystem, in that order, and passes
 * the shared contexts and stat-effect services to the second. The morale, speed and weapons
 * features use the same layout.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class IntelligenceFeature : Feature
    {
        public IntelligenceFeature(CoreContext coreContext, MetaContext metaContext, ISurvivorStatEffectFactory survivorStatEffectFactory, ISurvivorStatEffectsServicesProvider statEffectsServicesProvider)
        {
            Add(new IntelligenceEntityRemovedSystem(coreContext));
            Add(new IntelligenceAddedSystem(coreContext, metaContext, survivorStatEffectFactory, statEffectsServicesProvider));
        }
    }
}
