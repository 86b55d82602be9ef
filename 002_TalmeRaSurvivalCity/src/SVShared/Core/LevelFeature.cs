/*
 * Clamps experience before updating isUpgradable, so the flag reads the clamped value.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class LevelFeature : Feature {
        public LevelFeature(CoreContext coreContext) {
            Add(new LimitExperienceToMaxExperienceSystem(coreContext));
            Add(new ChangeUpgradableOnExperienceChangedSystem(coreContext));
        }
    }
}
