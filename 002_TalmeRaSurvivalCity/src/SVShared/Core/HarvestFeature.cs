/*
 * Groups the harvest systems. Within one pass, the ripeness checks come first, then the collection
 * resets, then the systems that start growth.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class HarvestFeature : Feature
    {
        public HarvestFeature(CoreContext coreContext, MetaContext metaContext)
        {
            Add(new CheckForGrowingStateFinishedSystem(coreContext));
            Add(new UpdateGrownStateForGrowingNoLongerFinishedOnGameTimeSystem(coreContext));
            // Reset runs before Remove, which clears PlantCollected, so both still see the flag in
            // the same pass.
            Add(new ResetGrowingComponentsOnPlantCollectedSystem(coreContext));
            Add(new RemoveGrownComponentsOnPlantCollectedSystem(coreContext));
            Add(new AddGrowingStateOnDayStartSystem(coreContext, metaContext));
            Add(new AddGrowingStateDuringDaySystem(coreContext, metaContext));
        }
    }
}
