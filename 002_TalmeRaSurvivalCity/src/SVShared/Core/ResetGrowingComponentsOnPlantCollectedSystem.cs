/*
 * On collection, takes away a plant's growth timer and finished flag so it can start growing
 * again.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ResetGrowingComponentsOnPlantCollectedSystem : ReactiveSystem<CoreEntity>
    {
        public ResetGrowingComponentsOnPlantCollectedSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.PlantCollected
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only acts if a GrowingState exists, since RemoveGrowingState needs one.
            return entity.isPlantCollected && entity.hasGrowingState;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isGrowingFinished = false;
                // Without GrowingState the entity also falls out of the finished-check and
                // grown-state groups.
                entity.RemoveGrowingState();
            }
        }
    }
}
