namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    /// <summary>
    /// Root feature of the statistics context: gives statistics entities their ids, records
    /// destroyed buildings and main buildings of a night, and flags the statistics of a past day
    /// or night for destruction when the next one starts, then destroys the flagged ones.
    /// </summary>
    public class StatisticsFeatures : Feature
    {
        public StatisticsFeatures(StatisticsContext statisticsContext, CoreContext coreContext,
            CommandContext commandContext, MetaContext metaContext, IStatisticsService statisticsService)
        {
            Add(new AddIdWhenStatisticsEntityIsCreatedSystem(statisticsContext));
            Add(new AddBuildingDestroyedAtDeadBuildingAtNightSystem(coreContext, statisticsService));
            Add(new AddMainBuildingDestroyedOnDeadDuringNightSystem(coreContext, statisticsService));
            Add(new DestroyFlagOnStartDayCommandSystem(commandContext, statisticsContext));
            Add(new DestroyFlagOnStartNightSystem(coreContext, statisticsContext));
            Add(new DestroyEntitiesMarkedForDestructionSystem<StatisticsEntity>(statisticsContext, StatisticsMatcher.Destroy));
        }
    }
}
