/*
 * Produces the night summary for the UI when a night ends. On a win or defeat it sums all night
 * experience entries in the statistics context. It stores that total in the UI context's night
 * statistics component, together with the kill count and the player's experience and level at
 * night start.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateNightStatisticsOnNightEndSystem : ReactiveSystem<CoreEntity>
    {
        readonly StatisticsContext statisticsContext;
        readonly UIContext uiContext;

        public CreateNightStatisticsOnNightEndSystem(CoreContext coreContext, StatisticsContext statisticsContext, UIContext uIContext) : base(coreContext)
        {
            this.statisticsContext = statisticsContext;
            this.uiContext = uIContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AnyOf(CoreMatcher.Win, CoreMatcher.Defeat));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // All three statistics must exist, because Execute reads them without further checks.
            return (entity.isWin || entity.hasDefeat) &&
                statisticsContext.hasKilledUnitCount &&
                statisticsContext.hasPlayerExperienceAtNightStart &&
                statisticsContext.hasPlayerLevelAtNightStart;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Execute ignores the collected entities and runs once per batch, so a win and a
            // defeat in the same frame still yield one summary. Example: entries of 10.5 and 4
            // give 14.5.
            float totalExperienceFromFinishedNight = 0;
            var experienceEntities = statisticsContext.GetEntities(StatisticsMatcher.NightExperience);
            foreach (var e in experienceEntities)
            {
                totalExperienceFromFinishedNight += e.nightExperience.value;
            }

            // Replace lets a later night end overwrite the earlier summary instead of failing on a
            // second add.
            uiContext.ReplaceNightStatistics(
                statisticsContext.killedUnitCount.value,
                totalExperienceFromFinishedNight,
                statisticsContext.playerExperienceAtNightStart.value,
                statisticsContext.playerLevelAtNightStart.value);
        }
    }
}
