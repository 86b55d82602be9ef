/*
 * Runs the single wire system, which clamps Wire to MaxWire.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class WireFeature : Feature
    {
        public WireFeature(CoreContext coreContext)
        {
            Add(new ClampWireAtMaxSystem(coreContext));
        }
    }
}
