/*
 * Clears SurvivorSkillActivable on a survivor once a skill activation becomes pending, matching
 * what the active-flag system does when the skill turns active.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ResetSurvivorSkillIsActivableOnrSurvivorSkillActivationPendingSystem : ReactiveSystem<CoreEntity>
    {
        public ResetSurvivorSkillIsActivableOnrSurvivorSkillActivationPendingSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSkillActivationPending);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only survivors still flagged as activable are touched; a pending flag on a survivor
            // that is not activable changes nothing.
            return entity.isSurvivorSkillActivable && entity.hasSurvivor;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                e.isSurvivorSkillActivable = false;
            }
        }
    }
}
