/*
 * Registers night summary creation on win or defeat, followed by the two systems that flag the
 * summary for destruction on morning or on a restart night command.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NightStatisticsFeature : Feature
    {
        public NightStatisticsFeature(
            UIContext uiContext,
            CoreContext coreContext,
            StatisticsContext statisticsContext,
            CommandContext commandContext
        )
        {
            Add(new CreateNightStatisticsOnNightEndSystem(coreContext, statisticsContext, uiContext));
            // These two act through event handlers, so their place in this list matters only for
            // Initialize and TearDown order.
            Add(new FlagNightStatisticsWithDestroyOnMorningInitializeSystem(uiContext, coreContext));
            Add(new FlagNightStatisticsWithDestroyOnRestartNightCommandInitializeSystem(commandContext, uiContext));
        }
    }
}
