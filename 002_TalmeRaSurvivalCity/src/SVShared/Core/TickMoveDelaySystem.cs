/*
 * Counts down every MoveDelay by one on each Tick and removes the component once it reaches zero;
 * the tick entities only trigger the pass.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TickMoveDelaySystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;
        IGroup<CoreEntity> group;

        public TickMoveDelaySystem(CoreContext coreContext)
            : base(coreContext)
        {
            context = coreContext;
            group = context.GetGroup(CoreMatcher.MoveDelay);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            // GetEntities returns a snapshot, which matters because RemoveMoveDelay takes entities
            // out of the group during the loop.
            var entities = group.GetEntities();
            foreach (var entity in entities)
            {
                // A delay of 2 becomes 1, then 0, and is removed on the third tick; negative
                // values are left unchanged.
                if (entity.moveDelay.value == 0)
                    entity.RemoveMoveDelay();
                else if (entity.moveDelay.value > 0)
                    entity.ReplaceMoveDelay(entity.moveDelay.value - 1);
            }
        }
    }
}
