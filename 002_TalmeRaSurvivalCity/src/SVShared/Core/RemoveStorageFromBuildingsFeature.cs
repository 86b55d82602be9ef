/*
 * Wraps the system that queues a storage removal command when a building dies.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveStorageFromBuildingsFeature : Feature
    {
        public RemoveStorageFromBuildingsFeature(CoreContext coreContext, MetaContext metaContext, CommandContext commandContext)
        {
            Add(new RemoveStorageFromDestroyedBuildingsSystem(coreContext, metaContext, commandContext));
        }
    }
}
