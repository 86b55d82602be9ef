/*
 * Assembles the survivor crit-damage-bonus systems. The reactive EquippedBy-removal system comes
 * before the creating systems, so effects cleared in a frame don't block their null-effect filters
 * in that same frame.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class SurvivorCritDamageBonusFeature : Feature {
        public SurvivorCritDamageBonusFeature(CoreContext coreContext, ICritDamageBonusStatService accuracyStatService) {
            Add(new SurvivorCritDamageBonusRemovedSystem(coreContext));
            Add(new RemoveSurvivorCritDamageBonusEffectWhenEquippedByRemoved(coreContext));
            Add(new SurvivorCritDamageBonusAddedSystem(coreContext, accuracyStatService));
            Add(new UpdateSurvivorCritDamageBonusEffectWhenEquippedByAdded(coreContext, accuracyStatService));
            Add(new SurvivorCritDamageBonusStatFeature(coreContext));
        }
    }
}
