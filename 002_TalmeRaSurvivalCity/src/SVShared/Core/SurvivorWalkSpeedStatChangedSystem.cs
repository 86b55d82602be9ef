/*
 * Copies the computed value of each survivor walk-speed stat entity onto its target as
 * SurvivorWalkSpeed, whenever Stat or SurvivorWalkSpeedStat is added or replaced on that stat
 * entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorWalkSpeedStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;

        public SurvivorWalkSpeedStatChangedSystem(CoreContext coreContext)
            : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Stat, CoreMatcher.SurvivorWalkSpeedStat));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasStat && entity.hasSurvivorWalkSpeedStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The target is looked up by the id stored in the stat; if no entity has that id,
                // the value is dropped.
                var survivor = coreContext.GetEntityWithId(entity.survivorWalkSpeedStat.target);
                if (survivor != null)
                    survivor.ReplaceSurvivorWalkSpeed(entity.stat.value);
            }
        }
    }
}
