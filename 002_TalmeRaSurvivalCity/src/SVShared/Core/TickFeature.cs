/*
 * Wraps TickUpdateSystem alone as a feature on the core context.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TickFeature : Feature
    {
        public TickFeature(CoreContext coreContext) 
        {
            Add(new TickUpdateSystem(coreContext));
        }
    }
}
