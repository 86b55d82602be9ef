/*
 * Caps an entity's Wire at its MaxWire whenever it holds both, checking again each time either
 * value is added or replaced.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ClampWireAtMaxSystem : ReactiveSystem<CoreEntity>
    {   
        public ClampWireAtMaxSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.Wire,
                    CoreMatcher.MaxWire
                )
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasWire && entity.hasMaxWire;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // This only ever lowers the amount: wire 9 with a max of 6 becomes 6, while 4
                // stays 4. The Replace collects the entity again, but the next check finds the two
                // equal and changes nothing.
                if (entity.wire.amount > entity.maxWire.amount)
                {
                    entity.ReplaceWire(entity.maxWire.amount);
                }
            }
        }
    }
}
