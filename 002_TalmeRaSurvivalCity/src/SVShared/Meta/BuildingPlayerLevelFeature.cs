/*
 * Chains the three player-level systems: buildings get their level range first, then requirement
 * fulfilment is mirrored onto gatherable core entities.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class BuildingPlayerLevelFeature : Feature
    {
        public BuildingPlayerLevelFeature(MetaContext metaContext, CoreContext coreContext)
        {
            Add(new SetBuildingPlayerLevelInitialStateSystem(metaContext));
            Add(new UpdateBuildingForPlayerLevelRequirementFulfilledSystem(metaContext, coreContext));
            Add(new UpdateBuildingRequirementFullfilledOnGatherableResourceAddedSystem(coreContext, metaContext));
        }
    }
}
