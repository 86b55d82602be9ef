namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    /// <summary>
    /// Root feature of the statistics context: gives statistics entities their ids, records
    /// destroyed buildings, main buildings and dead survivors of a night and the night's result, flags the
    /// statistics of a past day or night for destruction when the next one starts, counts a
    /// night's enemies, records their templates as discovered, counts the kills, then destroys the
    /// flagged ones.
    /// </summary>
    public class StatisticsFeatures : Feature
    {
        public StatisticsFeatures(StatisticsContext statisticsContext, CoreContext coreContext,
            CommandContext commandContext, MetaContext metaContext, IStatisticsService statisticsService)
        {
            Add(new AddIdWhenStatisticsEntityIsCreatedSystem(statisticsContext));
            Add(new AddBuildingDestroyedAtDeadBuildingAtNightSystem(coreContext, statisticsService));
            Add(new AddMainBuildingDestroyedOnDeadDuringNightSystem(coreContext, statisticsService));
            Add(new AddSurvivorDiedAtDeadSurvivorAtNightSystem(coreContext, statisticsService));
            Add(new CreateNightResultOnWinSystem(coreContext, statisticsService));
            Add(new CreateNightResultOnDefeatCommandSystem(commandContext, coreContext, statisticsService));
            Add(new DestroyFlagOnStartDayCommandSystem(commandContext, statisticsContext));
            Add(new DestroyFlagOnStartNightSystem(coreContext, statisticsContext));
            // After the flagging, so the new night's statistics stay.
            Add(new SetNightStatisticsOnNightStartSystem(coreContext, statisticsContext));
            Add(new CountEnemiesDuringNightSystem(coreContext, statisticsContext));
            Add(new AddDiscoveredUnitOnUnitEnteringNightSystem(coreContext, statisticsContext, statisticsService));
            Add(new CountKilledUnitsDuringNightSystem(coreContext, statisticsContext));
            Add(new DestroyEntitiesMarkedForDestructionSystem<StatisticsEntity>(statisticsContext, StatisticsMatcher.Destroy));
        }
    }
}
