/*
 * Caps an entity's Wood at its MaxWood whenever it holds both, checking again each time either
 * value is added or replaced.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ClampWoodAtMaxSystem : ReactiveSystem<CoreEntity>
    {   
        public ClampWoodAtMaxSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.Wood,
                    CoreMatcher.MaxWood
                )
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasWood && entity.hasMaxWood;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // This only ever lowers the amount: wood 120 with a max of 100 becomes 100, while
                // 90 stays 90. The Replace collects the entity again, but the next check finds the
                // two equal and changes nothing.
                if (entity.wood.amount > entity.maxWood.amount)
                {
                    entity.ReplaceWood(entity.maxWood.amount);
                }
            }
        }
    }
}
