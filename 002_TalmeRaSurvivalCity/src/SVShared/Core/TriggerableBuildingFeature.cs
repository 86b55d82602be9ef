/*
 * Registers the countdown system before the deactivation system, so a release and its zero check
 * happen in one pass.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TriggerableBuildingFeature : Feature
    {
        public TriggerableBuildingFeature(CoreContext coreContext)
        {
            Add(new ReduceTriggerableAmountOnTriggerableEffectIsReleasedSystem(coreContext));
            Add(new DeactivateEffectTriggerOnTriggerableAmountZeroSystem(coreContext));   
        }
    }
}
