/*
 * Runs the stale-target cleanup before the system that reacts to PathfindingTarget removal, so
 * that system picks up those removals in the same pass.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TargetingFeature : Feature
    {
        public TargetingFeature(CoreContext coreContext)
        {
            Add(new RemoveEmptyPathfindingTargetsSystem(coreContext));
            Add(new EntityWithoutPathfindingTargetRemovesAlsoItsTargetSystem(coreContext));
        }
    }
}
