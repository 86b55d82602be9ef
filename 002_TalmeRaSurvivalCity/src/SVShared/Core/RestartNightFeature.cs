/*
 * Handles night restarts in this order: retry count reset, night recreation, defeat result
 * clearing, then restarting flag removal. Recreation must come before flag removal.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RestartNightFeature : Feature
    {
        public RestartNightFeature(CoreContext coreContext, StatisticsContext statisticsContext, MetaContext metaContext)
        {
            Add(new ResetNightRetryCountOnWinOrGameOverSystem(coreContext));
            Add(new CreateNightEntityOnNightDestroyedWhileRestartingNightSystem(coreContext, statisticsContext));
            Add(new RemoveDefeatResultOnRestartingNightOrGameOverSystem(coreContext, metaContext));
            Add(new RemoveRestartingNightOnNightDestroyedSystem(coreContext));
        }
    }
}
