/*
 * Runs the construction systems in the order added, each once per execute. Pausing after a death
 * or a missing survivor comes first, then assigning the builder and unpausing, then the remaining
 * time, the finished flag and the clean-up after Construction is removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ConstructionFeature : Feature
    {
        public ConstructionFeature(CoreContext coreContext)
        {
            Add(new PauseConstructionOnSurvivorDeadSystem(coreContext));
            Add(new PauseConstructionOnConstructionAddedWithoutAssignedSurvivorSystem(coreContext));
            Add(new FlagSurvivorAsConstructingOnBuildingConstructionSystem(coreContext));
            Add(new UnpauseConstructionOnSurvivorIsConstructingSystem(coreContext));
            // Remaining time is computed before the finished check. On the tick a build completes,
            // zero is written before ConstructionFinished removes the entity from that system's
            // group.
            Add(new UpdateRemainingConstructionTimeSystem(coreContext));
            Add(new CheckConstructionsForTimeFinishedSystem(coreContext));
            Add(new RemoveConstructionFinishOnRemoveConstructionSystem(coreContext));
        }
    }
}
