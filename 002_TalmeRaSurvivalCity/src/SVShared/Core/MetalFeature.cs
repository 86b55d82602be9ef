/*
 * Runs the single metal system, which clamps Metal to MaxMetal.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MetalFeature : Feature
    {
        public MetalFeature(CoreContext coreContext)
        {
            Add(new ClampMetalAtMaxSystem(coreContext));
        }
    }
}
