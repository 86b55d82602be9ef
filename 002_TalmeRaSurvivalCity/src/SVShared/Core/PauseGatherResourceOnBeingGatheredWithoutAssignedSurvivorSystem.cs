/*
 * Pauses gathering on a building that is being gathered while no survivor is assigned to it. The
 * system fires when an entity enters the BeingGathered-without-AssignedSurvivor set. That covers
 * gathering starting unassigned as well as AssignedSurvivor being removed.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PauseGatherResourceOnBeingGatheredWithoutAssignedSurvivorSystem : ReactiveSystem<CoreEntity>
    {
        public PauseGatherResourceOnBeingGatheredWithoutAssignedSurvivorSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // With NoneOf, removing AssignedSurvivor from a gathered building also counts as
            // entering the set.
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.BeingGathered)
                    .NoneOf(CoreMatcher.AssignedSurvivor)
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Rechecked because a survivor may have been assigned between collection and
            // execution.
            return entity.hasBeingGathered && !entity.hasAssignedSurvivor;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isGatherResourcePaused = true;
            }
        }
    }
}
