/*
 * Turns a survivor's skill off once its remaining duration reaches zero or below, which in turn
 * lets RemoveSurvivorSkillDurationOnSurvivorSkillActiveRemoved strip the timing components.
 */
using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ResetSurvivorSkillActiveOnSurvivorSkillDurationPassedSystem : ReactiveSystem<CoreEntity>
    {
        public ResetSurvivorSkillActiveOnSurvivorSkillDurationPassedSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSkillDuration);   
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The collector catches every add or replace of the duration, including the per-tick
            // countdown. Example: a value of 0 passes the filter, while 1 does not.
            return entity.hasSurvivorSkillDuration && entity.survivorSkillDuration.value <= 0;   
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                e.isSurvivorSkillActive = false;   
            }
        }
    }
}
