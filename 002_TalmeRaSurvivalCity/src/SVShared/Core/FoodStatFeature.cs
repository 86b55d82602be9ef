/*
 * Bundles the food removal listener and the food creation system so they are initialized, executed
 * and torn down together, in the order they are added.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FoodStatFeature : Feature
    {
        public FoodStatFeature(CoreContext coreContext, MetaContext metaContext,
            ISurvivorStatEffectFactory survivorStatEffectFactory,
            ISurvivorStatEffectsServicesProvider statEffectsServicesProvider)
        {
            Add(new FoodEntityRemovedSystem(coreContext));
            Add(new FoodAddedSystem(coreContext, metaContext, survivorStatEffectFactory, statEffectsServicesProvider));
        }
    }
}
