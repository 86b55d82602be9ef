/*
 * Bundles the crafting removal listener and the crafting creation system so one feature
 * initializes, executes and tears them down together, in the order added.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CraftingFeature : Feature
    {
        public CraftingFeature(CoreContext coreContext, MetaContext metaContext,
            ISurvivorStatEffectFactory survivorStatEffectFactory,
            ISurvivorStatEffectsServicesProvider statEffectsServicesProvider)
        {
            Add(new CraftingEntityRemovedSystem(coreContext));
            Add(new CraftingAddedSystem(coreContext, metaContext, survivorStatEffectFactory, statEffectsServicesProvider));
        }

    }
}
