/*
 * Caps an entity's Food at its MaxFood whenever it holds both, checking again each time either
 * value is added or replaced.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ClampFoodAtMaxSystem : ReactiveSystem<CoreEntity>
    {   
        public ClampFoodAtMaxSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.Food,
                    CoreMatcher.MaxFood
                )
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasFood && entity.hasMaxFood;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // This only ever lowers the amount: food 15 with a max of 10 becomes 10, while 7
                // stays 7. The Replace collects the entity again, but the next check finds the two
                // equal and changes nothing.
                if (entity.food.amount > entity.maxFood.amount)
                {
                    entity.ReplaceFood(entity.maxFood.amount);
                }
            }
        }
    }
}
