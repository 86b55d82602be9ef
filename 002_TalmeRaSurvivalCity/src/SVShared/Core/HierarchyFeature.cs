/*
 * Runs transform propagation, including all shape updates, before height propagation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class HierarchyFeature : Feature
    {
        public HierarchyFeature(CoreContext coreContext)
        {
            Add(new HierarchyTransformFeature(coreContext));
            Add(new HierarchyHeightFeature(coreContext));
        }
    }
}
