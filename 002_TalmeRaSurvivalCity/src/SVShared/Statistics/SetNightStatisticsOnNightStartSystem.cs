using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    /// <summary>
    /// Starts the statistics of a night when it begins: its id, no kills and no enemies yet, and
    /// the player's experience and level as they stand at its start.
    /// </summary>
    public class SetNightStatisticsOnNightStartSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly StatisticsContext statisticsContext;

        public SetNightStatisticsOnNightStartSystem(CoreContext coreContext, StatisticsContext statisticsContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.statisticsContext = statisticsContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var entity = statisticsContext.CreateEntity();
            entity.AddKilledUnitCount(0);
            entity.AddMaxEnemiesInNight(0);
            entity.AddPlayerExperienceAtNightStart(coreContext.hasPlayer && coreContext.playerEntity.hasExperience ? coreContext.playerEntity.experience.value : 0f);
            entity.AddPlayerLevelAtNightStart(coreContext.hasPlayerLevel ? coreContext.playerLevel.value : 0);
            // The night's id, from which a restart of the night sets the night again.
            entity.AddNightId(coreContext.night.id);
            // Flagged before the next night starts, so each night counts on its own.
            entity.isDestroyOnStartNight = true;
        }
    }
}
