/*
 * Bundles the eyesight removal listener and the eyesight creation system so they are initialized,
 * executed and torn down together, in the order added.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class EyesightFeature : Feature
    {
        public EyesightFeature(CoreContext coreContext, MetaContext metaContext,
            ISurvivorStatEffectFactory survivorStatEffectFactory,
            ISurvivorStatEffectsServicesProvider statEffectsServicesProvider)
        {
            Add(new EyesightEntityRemovedSystem(coreContext));
            Add(new EyesightAddedSystem(coreContext, metaContext, survivorStatEffectFactory, statEffectsServicesProvider));
        }
    }
}
