/*
 * Bundles the systems that react to a building's death: removing its storage, freeing its
 * constructing or upgrading survivor, flagging it Destroy, and killing the survivors stationed in
 * its spots. They run in the order added.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DestroyBuildingFeature : Feature
    {
        public DestroyBuildingFeature(CoreContext coreContext, MetaContext metaContext, CommandContext commandContext)
        {
            Add(new RemoveStorageFromBuildingsFeature(coreContext, metaContext, commandContext));
            Add(new AbortConstructionForSurvivorOfDestroyedBuildingSystem(coreContext));
            Add(new AbortUpgradeForSurvivorOfDestroyedBuildingSystem(coreContext));
            Add(new MarkDeadBuildingForDestructionSystem(coreContext));
            Add(new SetAllSurvivorsOfDestroyedBuildingToDeadSystem(coreContext));
        }
    }
}
