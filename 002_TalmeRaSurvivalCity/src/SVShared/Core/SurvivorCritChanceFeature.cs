/*
 * Groups the survivor crit-chance systems in the same order as the accuracy feature: removal
 * handling first, then creation on value change or equip, then the stat-to-value copy.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class SurvivorCritChanceFeature : Feature {
        public SurvivorCritChanceFeature(CoreContext coreContext, ICritChanceStatService accuracyStatService) {
            Add(new SurvivorCritChanceRemovedSystem(coreContext));
            Add(new RemoveSurvivorCritChanceEffectWhenEquippedByRemoved(coreContext));
            Add(new SurvivorCritChanceAddedSystem(coreContext, accuracyStatService));
            Add(new UpdateSurvivorCritChanceEffectWhenEquippedByAdded(coreContext, accuracyStatService));
            Add(new SurvivorCritChanceStatFeature(coreContext));
        }
    }
}
