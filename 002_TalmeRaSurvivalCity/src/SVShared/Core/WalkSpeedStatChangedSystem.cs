/*
 * Copies computed walk speed stat values onto their target entities. Whenever an entity enters the
 * Stat and WalkSpeedStat pair, or has either of them replaced, the target named by WalkSpeedStat
 * receives the stat value as its WalkSpeed. That WalkSpeed change is what
 * SetStunnedForZeroWalkSpeedSystem reacts to.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class WalkSpeedStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public WalkSpeedStatChangedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Stat, CoreMatcher.WalkSpeedStat));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasStat && entity.hasWalkSpeedStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                CoreEntity target = context.GetEntityWithId(entity.walkSpeedStat.target);
                // Stats whose target id no longer resolves to an entity are ignored.
                if (target != null)
                {
                    target.ReplaceWalkSpeed(entity.stat.value);
                }
            }
        }
    }
}
