/*
 * Groups the two dependency systems, which run in the order they are added: first dependencies are
 * flagged when their parent is flagged Destroy, then entities whose dependency points at a
 * Destroy-flagged entity.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DependencyFeature : Feature
    {

        public DependencyFeature(CoreContext coreContext) : base()
        {
            Add(new FlagDependencyWithDestroyWhenParentIsFlaggedWithDestroySystem(coreContext));
            Add(new FlagEntityWithDestroyWhenDependencyToEntityMarkedWithDestroyIsAddedSystem(coreContext));
        }
    }
}
