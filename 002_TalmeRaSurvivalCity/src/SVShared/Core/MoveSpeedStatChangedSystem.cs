/*
 * Copies the computed value of each move-speed stat entity onto the entity it targets as
 * MoveSpeed, whenever Stat or MoveSpeedStat is added or replaced on the stat entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MoveSpeedStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public MoveSpeedStatChangedSystem(CoreContext coreContext)
            : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Stat, CoreMatcher.MoveSpeedStat));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasStat && entity.hasMoveSpeedStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The stat entity stores its target's id; a target that no longer exists is
                // skipped rather than given a speed.
                var survivorTemplate = context.GetEntityWithId(entity.moveSpeedStat.target);
                if (survivorTemplate != null)
                    survivorTemplate.ReplaceMoveSpeed(entity.stat.value);
            }
        }
    }
}
