/*
 * Resolves the end of a night by running the restart, defeat, game-over and win systems in that
 * order. A change made by an earlier group is seen by a later one in the same pass.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class NightFinishFeature : Feature
    {
        public NightFinishFeature(CoreContext coreContext, CommandContext commandContext, StatisticsContext statisticsContext, MetaContext metaContext,
                                  ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new RestartNightFeature(coreContext, statisticsContext, metaContext));
            Add(new DefeatFeature(coreContext, commandContext, currenciesAndResourcesService));
            Add(new GameOverFeature(coreContext, commandContext));
            Add(new WinFeature(coreContext, statisticsContext));
        }
    }
}
