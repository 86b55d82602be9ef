/*
 * When a survivor's SurvivorSkillActive flag is cleared, removes the three timing components that
 * SetSurvivorSkillTimesOnSurvivorSkillActiveSystem added on activation: remaining duration, total
 * duration and end tick.
 */
using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveSurvivorSkillDurationOnSurvivorSkillActiveRemoved : ReactiveSystem<CoreEntity>
    {
        public RemoveSurvivorSkillDurationOnSurvivorSkillActiveRemoved(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSkillActive.Removed());    
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The Removed trigger collects entities whose flag went away, but the flag may be set
            // again before Execute. Filter drops those entities so that a reactivated skill keeps
            // its timings.
            return !entity.isSurvivorSkillActive;    
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // Each removal is guarded because a component may already be gone; night-end
                // cleanup, for example, removes duration and end tick but leaves total duration
                // for this system.
                if (e.hasSurvivorSkillDuration)
                {
                    e.RemoveSurvivorSkillDuration();
                }

                if (e.hasSurvivorTotalSkillDuration)
                {
                    e.RemoveSurvivorTotalSkillDuration();
                }

                if (e.hasSurvivorSkillEndTick)
                {
                    e.RemoveSurvivorSkillEndTick();
                }
            }
        }
    }
}
