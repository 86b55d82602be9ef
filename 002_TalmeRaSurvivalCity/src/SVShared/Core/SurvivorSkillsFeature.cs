/*
 * Groups the survivor skill systems in the order they run each frame: unlock on level, promote
 * pending skills to active, count down, set timers, apply the skill, then end it and clean up.
 * Entitas runs systems in Add order, and a reactive system sees changes made earlier in the same
 * frame, so this order decides what happens within one tick.
 */
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorSkillsFeature : Feature
    {
        public SurvivorSkillsFeature(CoreContext coreContext, MetaContext metaContext, IEffectFactory effectFactory, ISurvivorSkillService survivorSkillService)
        {
            Add(new UnlockSurvivorSkillOnSurvivorLevelUpSystem(coreContext, metaContext));

            Add(new SurvivorSkillActivationPendingTickSystem(coreContext, metaContext));
            Add(new SurvivorSkillActiveTickSystem(coreContext));
            // Placed after the countdown, so a newly activated skill is not decremented on its
            // activation tick.
            Add(new SetSurvivorSkillTimesOnSurvivorSkillActiveSystem(coreContext, metaContext));

            Add(new ActivateSurvivorSkillOnSurvivorSkillIsActiveSystem(coreContext, metaContext, effectFactory, survivorSkillService));

            Add(new ResetSurvivorSkillActiveOnSurvivorSkillDurationPassedSystem(coreContext));
            Add(new RemoveSurvivorSkillDurationOnSurvivorSkillActiveRemoved(coreContext));
            
            Add(new ResetSurvivorSkillIsActivableOnrSurvivorSkillActivationPendingSystem(coreContext));
            Add(new ResetSurvivorSkillIsActivableAfterSurvivorSkillActivatedSystem(coreContext));

            // Runs last, so the removal system picks up the active flag it clears on a later
            // frame.
            Add(new RemoveSurvivorSkillValuesOnNightRemovedSystem(coreContext));
        }
    }
}
