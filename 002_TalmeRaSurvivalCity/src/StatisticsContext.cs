/// <summary>
/// The statistics context: the records of the current night and the game-over figures. Unique
/// records live on their own entity, found through the group of their matcher.
/// </summary>
public sealed class StatisticsContext : Entitas.Context<StatisticsEntity> {

    /// <summary>
    /// The component count, names and types come from StatisticsComponentsLookup; the first entity
    /// gets creation index 0.
    /// </summary>
    public StatisticsContext()
        : base(
            StatisticsComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Statistics",
                StatisticsComponentsLookup.componentNames,
                StatisticsComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.UnsafeAERC()
        ) {
    }

    /// <summary>
    /// Looks the unique entity up anew on each read, through the cached group of the matcher. The
    /// result is null when no entity carries GameOverStatistics, and GetSingleEntity throws when
    /// more than one does.
    /// </summary>
    public StatisticsEntity gameOverStatisticsEntity { get { return GetGroup(StatisticsMatcher.GameOverStatistics).GetSingleEntity(); } }
    /// <summary>
    /// Reads through the entity, so with no such entity this throws a NullReferenceException; check
    /// hasGameOverStatistics first.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Statistics.GameOverStatisticsComponent gameOverStatistics { get { return gameOverStatisticsEntity.gameOverStatistics; } }
    /// <summary>
    /// Asks whether any entity in the context holds the slot, which is why it costs a group lookup.
    /// </summary>
    public bool hasGameOverStatistics { get { return gameOverStatisticsEntity != null; } }

    /// <summary>
    /// Makes a fresh entity for the figures. It refuses with an EntitasException when one already
    /// exists, so a second update must go through ReplaceGameOverStatistics instead.
    /// </summary>
    public StatisticsEntity SetGameOverStatistics(int newKillGoalLootLevel, int newTotalKilledUnits, float newTotalKilledUnitsExperience, float newFirstNightExperience, int newSurvivedDays, float newSurvivedDaysMultiplier, float newPlayerExperience) {
        if (hasGameOverStatistics) {
            throw new Entitas.EntitasException("Could not set GameOverStatistics!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Statistics.GameOverStatisticsComponent!",
                "You should check if the context already has a gameOverStatisticsEntity before setting it or use context.ReplaceGameOverStatistics().");
        }
        var entity = CreateEntity();
        entity.AddGameOverStatistics(newKillGoalLootLevel, newTotalKilledUnits, newTotalKilledUnitsExperience, newFirstNightExperience, newSurvivedDays, newSurvivedDaysMultiplier, newPlayerExperience);
        return entity;
    }

    /// <summary>
    /// Creates the unique entity on first use and afterwards replaces its component on that same
    /// entity, so callers need not check first. For example, two calls leave one entity holding the
    /// second call's seven values.
    /// </summary>
    public void ReplaceGameOverStatistics(int newKillGoalLootLevel, int newTotalKilledUnits, float newTotalKilledUnitsExperience, float newFirstNightExperience, int newSurvivedDays, float newSurvivedDaysMultiplier, float newPlayerExperience) {
        var entity = gameOverStatisticsEntity;
        if (entity == null) {
            entity = SetGameOverStatistics(newKillGoalLootLevel, newTotalKilledUnits, newTotalKilledUnitsExperience, newFirstNightExperience, newSurvivedDays, newSurvivedDaysMultiplier, newPlayerExperience);
        } else {
            entity.ReplaceGameOverStatistics(newKillGoalLootLevel, newTotalKilledUnits, newTotalKilledUnitsExperience, newFirstNightExperience, newSurvivedDays, newSurvivedDaysMultiplier, newPlayerExperience);
        }
    }

    /// <summary>
    /// The kill count lives on one unique entity. This getter, like its siblings below, runs the
    /// group lookup on every read, and the component getter beside it throws when the entity is
    /// absent.
    /// </summary>
    public StatisticsEntity killedUnitCountEntity { get { return GetGroup(StatisticsMatcher.KilledUnitCount).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Statistics.KilledUnitCountComponent killedUnitCount { get { return killedUnitCountEntity.killedUnitCount; } }
    public bool hasKilledUnitCount { get { return killedUnitCountEntity != null; } }

    /// <summary>
    /// Unique as well, and read and checked the same way; StatisticsEntity.ReplaceMaxEnemiesInNight
    /// changes the value once the entity exists.
    /// </summary>
    public StatisticsEntity maxEnemiesInNightEntity { get { return GetGroup(StatisticsMatcher.MaxEnemiesInNight).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Statistics.MaxEnemiesInNightComponent maxEnemiesInNight { get { return maxEnemiesInNightEntity.maxEnemiesInNight; } }
    public bool hasMaxEnemiesInNight { get { return maxEnemiesInNightEntity != null; } }

    /// <summary>
    /// hasNightId here asks whether any entity carries the slot, unlike
    /// StatisticsEntity.hasNightId, which asks about a single entity.
    /// </summary>
    public StatisticsEntity nightIdEntity { get { return GetGroup(StatisticsMatcher.NightId).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Statistics.NightIdComponent nightId { get { return nightIdEntity.nightId; } }
    public bool hasNightId { get { return nightIdEntity != null; } }

    /// <summary>
    /// Experience and level at night start each sit on a unique entity; with none present the typed
    /// getters throw, so test the has property first.
    /// </summary>
    public StatisticsEntity playerExperienceAtNightStartEntity { get { return GetGroup(StatisticsMatcher.PlayerExperienceAtNightStart).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Statistics.PlayerExperienceAtNightStartComponent playerExperienceAtNightStart { get { return playerExperienceAtNightStartEntity.playerExperienceAtNightStart; } }
    public bool hasPlayerExperienceAtNightStart { get { return playerExperienceAtNightStartEntity != null; } }

    public StatisticsEntity playerLevelAtNightStartEntity { get { return GetGroup(StatisticsMatcher.PlayerLevelAtNightStart).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Statistics.PlayerLevelAtNightStartComponent playerLevelAtNightStart { get { return playerLevelAtNightStartEntity.playerLevelAtNightStart; } }
    public bool hasPlayerLevelAtNightStart { get { return playerLevelAtNightStartEntity != null; } }
}
