/*
 * Registers the system that keeps the survivor Engage flag in step.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class EngageFeature : Feature
    {
        public EngageFeature(CoreContext coreContext)
        {
            Add(new SetSurvivorEngageAtNightTickSystem(coreContext));
        }
    }
}
