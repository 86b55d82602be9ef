/*
 * Keeps the unique FoodConsumption equal to the sum of SurvivorFoodStat over all village resource
 * consumers. It recomputes whenever an entity gains or loses the VillageResourceConsumer flag.
 * Each time, the whole group is summed instead of adjusting the old total by the changed entity,
 * so the stored value is always rebuilt from the current group.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CalculateFoodConsumptionBasedOnSurvivorFoodStatSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        IGroup<CoreEntity> villageResourceConsumerGroup;

        public CalculateFoodConsumptionBasedOnSurvivorFoodStatSystem(
            CoreContext coreContext
        ) : base(coreContext)
        {
            this.coreContext = coreContext;
            villageResourceConsumerGroup = coreContext.GetGroup(
                CoreMatcher.AllOf(
                    CoreMatcher.VillageResourceConsumer,
                    CoreMatcher.SurvivorFoodStat
                )
            );
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.VillageResourceConsumer.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // An entity without SurvivorFoodStat contributes nothing, so a flag change on it alone
            // does not cause a recompute.
            return entity.hasSurvivorFoodStat && coreContext.hasVillage;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            int foodConsumption = 0;
            foreach (var villageResourceConsumer in villageResourceConsumerGroup.GetEntities())
            {
                // Example: consumers with stats 2 and 3 give 5; an empty group gives 0.
                foodConsumption += villageResourceConsumer.survivorFoodStat.value;
            }

            coreContext.ReplaceFoodConsumption(foodConsumption);
            if (!coreContext.foodConsumptionEntity.hasDependency)
            {
                coreContext.foodConsumptionEntity.AddDependency(coreContext.villageEntity.id.value);
            }
        }
    }
}
