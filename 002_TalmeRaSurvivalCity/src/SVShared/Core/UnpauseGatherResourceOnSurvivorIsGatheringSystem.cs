/*
 * Clears the pause on a building when a live survivor is linked to it through SurvivorIsGathering.
 * It is the counterpart of the two pause systems.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnpauseGatherResourceOnSurvivorIsGatheringSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;

        public UnpauseGatherResourceOnSurvivorIsGatheringSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Fires when a survivor entering this set gains the gathering link while alive, or
            // stops being Dead while still linked.
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.Survivor,
                    CoreMatcher.SurvivorIsGathering)
                    .NoneOf(CoreMatcher.Dead)
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Rechecked since the survivor may have died between collection and execution.
            return entity.hasSurvivor 
                && entity.hasSurvivorIsGathering 
                && !entity.isDead;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var building = coreContext.GetEntityWithId(entity.survivorIsGathering.buildingEntityId);
                // A missing building is skipped, and buildings that aren't paused are left
                // untouched.
                if(building != null && building.isGatherResourcePaused)
                {
                    building.isGatherResourcePaused = false;
                }
            }
        }
    }
}
