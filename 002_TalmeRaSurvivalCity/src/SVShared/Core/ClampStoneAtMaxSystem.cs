/*
 * Caps an entity's Stone at its MaxStone whenever it holds both, checking again each time either
 * value is added or replaced.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ClampStoneAtMaxSystem : ReactiveSystem<CoreEntity>
    {   
        public ClampStoneAtMaxSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.Stone,
                    CoreMatcher.MaxStone
                )
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasStone && entity.hasMaxStone;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // This only ever lowers the amount: stone 50 with a max of 40 becomes 40, while 35
                // stays 35. The Replace collects the entity again, but the next check finds the
                // two equal and changes nothing.
                if (entity.stone.amount > entity.maxStone.amount)
                {
                    entity.ReplaceStone(entity.maxStone.amount);
                }
            }
        }
    }
}
