/*
 * Runs the single wood system, which clamps Wood to MaxWood.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class WoodFeature : Feature
    {
        public WoodFeature(CoreContext coreContext)
        {
            Add(new ClampWoodAtMaxSystem(coreContext));
        }
    }
}
