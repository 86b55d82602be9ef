/*
 * Runs the finish check before the destroy system, so a timer finished this pass is also flagged
 * for destruction in the same pass.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TimerFeature : Feature
    {
        public TimerFeature(CoreContext coreContext) 
        {
            Add(new CheckStartEndTimeComponentForFinishTickSystem(coreContext));
            Add(new DestroyFinishedTimerWithDestroyOnTimerFinishedEntitiesSystem(coreContext));
        }
    }
}
