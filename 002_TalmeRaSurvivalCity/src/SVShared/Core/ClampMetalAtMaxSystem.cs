/*
 * Caps an entity's Metal at its MaxMetal whenever it holds both, checking again each time either
 * value is added or replaced.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ClampMetalAtMaxSystem : ReactiveSystem<CoreEntity>
    {   
        public ClampMetalAtMaxSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.Metal,
                    CoreMatcher.MaxMetal
                )
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasMetal && entity.hasMaxMetal;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // This only ever lowers the amount: metal 30 with a max of 25 becomes 25, while 20
                // stays 20. The Replace collects the entity again, but the next check finds the
                // two equal and changes nothing.
                if (entity.metal.amount > entity.maxMetal.amount)
                {
                    entity.ReplaceMetal(entity.maxMetal.amount);
                }
            }
        }
    }
}
