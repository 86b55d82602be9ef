/*
 * Runs the single stone system, which clamps Stone to MaxStone.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class StoneFeature : Feature
    {
        public StoneFeature(CoreContext coreContext)
        {
            Add(new ClampStoneAtMaxSystem(coreContext));
        }
    }
}
