/*
 * Chains the three max-count systems: the initial count is set first, then it is raised on
 * fulfilment and recomputed when a requirement stops being fulfilled.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class BuildingMaxCountFeature : Feature
    {
        public BuildingMaxCountFeature(MetaContext metaContext)
        {
            Add(new SetBuildingMaxCountInitialStateSystem(metaContext));
            Add(new UpdateBuildingMaxCountForFulfilledMaxCountRequirementsAddedSystem(metaContext));
            Add(new UpdateBuildingMaxCountsForFulfilledMaxCountRequirementsRemovedSystem(metaContext));
        }
    }
}
