/*
 * Bundles the survivor-accuracy systems. The EquippedBy-removal system runs before the two
 * creating systems, so an effect it clears in a frame no longer blocks their null-effect filters.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class SurvivorAccuracyFeature : Feature {
        public SurvivorAccuracyFeature(CoreContext coreContext, IAccuracyStatService accuracyStatService) {
            Add(new SurvivorAccuracyRemovedSystem(coreContext));
            Add(new RemoveSurvivorAccuracyEffectWhenEquippedByRemoved(coreContext));
            Add(new SurvivorAccuracyAddedSystem(coreContext, accuracyStatService));
            Add(new UpdateSurvivorAccuracyEffectWhenEquippedByAdded(coreContext, accuracyStatService));
            Add(new SurvivorAccuracyStatFeature(coreContext));
        }
    }
}
