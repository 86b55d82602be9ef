/*
 * Wraps the single system that destroys every entity flagged Destroy.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DestroyFeature : Feature
    {

        public DestroyFeature(CoreContext coreContext) : base()
        {
            Add(new DestroyCoreEntitiesMarkedForDestructionSystem(coreContext));
        }
    }
}
