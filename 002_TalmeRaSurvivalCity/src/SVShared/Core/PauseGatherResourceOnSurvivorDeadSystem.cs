/*
 * When a gathering survivor becomes Dead or is flagged Destroy, pauses the building it was
 * gathering from. The building is found through the survivor's stored building id. The system then
 * removes the building's AssignedSurvivor and sets GatherResourcePaused on it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PauseGatherResourceOnSurvivorDeadSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;

        public PauseGatherResourceOnSurvivorDeadSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // The survivor must be both gathering and either dead or being destroyed.
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.Survivor,
                    CoreMatcher.SurvivorIsGathering)
                    .AnyOf(
                        CoreMatcher.Dead,
                        CoreMatcher.Destroy)
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSurvivor 
                && entity.hasSurvivorIsGathering 
                && (entity.isDead || entity.isDestroy);
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The back-link was written by the system that flags survivors as gatherers.
                var building = coreContext.GetEntityWithId(entity.survivorIsGathering.buildingEntityId);
                // The building may already be gone, in which case nothing is done.
                if(building != null)
                {
                    // Removing the assignment also puts the building into the unassigned-pause
                    // system's set, which sets the same pause flag.
                    building.RemoveAssignedSurvivor();
                    building.isGatherResourcePaused = true;
                }
            }
        }
    }
}
