/*
 * Composes the four survivor weapon stat features, each given its own stat service from the
 * provider. Accuracy, crit chance, crit damage bonus and damage bonus are initialized and executed
 * in that order.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorStatEffectsFeature : Feature
    {
        public SurvivorStatEffectsFeature(CoreContext coreContext,
            ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider)
        {
            Add(new SurvivorAccuracyFeature(coreContext, survivorStatEffectsServicesProvider.AccuracyStatService));
            Add(new SurvivorCritChanceFeature(coreContext, survivorStatEffectsServicesProvider.CritChanceStatService));
            Add(new SurvivorCritDamageBonusFeature(coreContext,
                survivorStatEffectsServicesProvider.CritDamageBonusStatService));
            Add(new SurvivorDamageBonusFeature(coreContext,
                survivorStatEffectsServicesProvider.DamageBonusStatService));
        }
    }
}
