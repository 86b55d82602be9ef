/*
 * Builds the adrenaline pipeline in execution order. The three stat systems first copy stat values
 * onto their targets. Then night setup, the per-tick gain and the post-skill reset run. The
 * full-adrenaline and skill-activation systems then react to the new values, and cleanup on night
 * removal comes last.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AdrenalineFeature : Feature
    {
        public AdrenalineFeature(CoreContext coreContext, MetaContext metaContext)
        {
            Add(new AdrenalineActiveGainStatFeature(coreContext));
            Add(new AdrenalinePassiveGainStatFeature(coreContext));
            Add(new AdrenalineRecoveryRateStatFeature(coreContext));
            
            Add(new SetAdrenalineValuesOnNightSystem(coreContext));
            Add(new AdrenalineGainTickSystem(coreContext));
            Add(new ResetAdrenalineAfterSurvivorSkillDurationSystem(coreContext, metaContext));


            Add(new SetAdrenalineFullOnAdrenalineCurrentReachesMaxSystem(coreContext));
            Add(new SetAdrenalineNotFullOnResetAdrenalineCurrentSystem(coreContext));
            Add(new SetSurvivorSkillToCanBeActivatedOnReachMaxAdrenalineSystem(coreContext));

            Add(new RemoveAdrenalineValuesOnNightRemovedSystem(coreContext));
        }
    }
}
