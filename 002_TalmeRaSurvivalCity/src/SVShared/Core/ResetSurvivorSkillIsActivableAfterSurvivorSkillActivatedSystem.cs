/*
 * Clears SurvivorSkillActivable on a survivor when its SurvivorSkillActive flag is set.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ResetSurvivorSkillIsActivableAfterSurvivorSkillActivatedSystem : ReactiveSystem<CoreEntity>
    {
        public ResetSurvivorSkillIsActivableAfterSurvivorSkillActivatedSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSkillActive);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities that are already not activable, or that have no Survivor component, are
            // skipped. Filter sees state at Execute time, not at trigger time.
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
