/*
 * An empty feature: the spitter profile registers no systems.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class SpitterAIFeature : Feature
    {
        public SpitterAIFeature(CoreContext coreContext)
        {

        }
    }
}
