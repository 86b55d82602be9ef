/*
 * Clears a plant's grown status once it has been collected. It also consumes the PlantCollected
 * flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveGrownComponentsOnPlantCollectedSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveGrownComponentsOnPlantCollectedSystem(CoreContext coreContext) : base(coreContext)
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
            // Plants that aren't in the grown state are left alone, which also leaves their
            // PlantCollected flag set.
            return entity.isPlantCollected && entity.isGrownState;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isGrownState = false;
                // Clearing PlantCollected consumes the collection event. The reset system,
                // registered earlier in the harvest feature, has already seen it by this point.
                entity.isPlantCollected = false;
            }
        }
    }
}
