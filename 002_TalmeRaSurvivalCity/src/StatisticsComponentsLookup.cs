/// <summary>
/// Gives each statistics component type a fixed slot index, which entities and matchers use in
/// place of the type. Indices run in name order.
/// </summary>
public static class StatisticsComponentsLookup {

    /// <summary>
    /// Each constant is a slot index into componentNames and componentTypes and into every
    /// StatisticsEntity's component array. The three must stay in the same order, so renaming or
    /// adding a component shifts every later index in all three lists together.
    /// </summary>
    public const int BoughtConsumableDuringNight = 0;
    public const int BuildingDestroyed = 1;
    public const int Destroy = 2;
    public const int DestroyOnStartDay = 3;
    public const int DestroyOnStartNight = 4;
    public const int DiscoveredUnit = 5;
    public const int GameOverStatistics = 6;
    public const int Id = 7;
    public const int KilledUnitCount = 8;
    public const int MainBuildingDestroyed = 9;
    public const int MaxEnemiesInNight = 10;
    /// <summary>
    /// Slot 11 holds NightExperienceComponent from the Core namespace, the one type here outside
    /// Statistics; it still takes its place in name order among the statistics types.
    /// </summary>
    public const int NightExperience = 11;
    public const int NightId = 12;
    public const int NightResult = 13;
    public const int PlayerExperienceAtNightStart = 14;
    public const int PlayerLevelAtNightStart = 15;
    public const int SpawnedUnitTemplate = 16;
    public const int SurvivorDied = 17;
    public const int UsedConsumableDuringNight = 18;

    /// <summary>
    /// Equals the 19 slots, 0 through 18, and the length of both arrays. StatisticsContext passes
    /// it to its base as the component count, so an index at or above it has no slot.
    /// </summary>
    public const int TotalComponents = 19;

    /// <summary>
    /// Entry i is the name of slot i, as StatisticsContext hands it to its ContextInfo; "Id" at
    /// position 7 lines up with Id = 7.
    /// </summary>
    public static readonly string[] componentNames = {
        "BoughtConsumableDuringNight",
        "BuildingDestroyed",
        "Destroy",
        "DestroyOnStartDay",
        "DestroyOnStartNight",
        "DiscoveredUnit",
        "GameOverStatistics",
        "Id",
        "KilledUnitCount",
        "MainBuildingDestroyed",
        "MaxEnemiesInNight",
        "NightExperience",
        "NightId",
        "NightResult",
        "PlayerExperienceAtNightStart",
        "PlayerLevelAtNightStart",
        "SpawnedUnitTemplate",
        "SurvivorDied",
        "UsedConsumableDuringNight"
    };

    /// <summary>
    /// Entry i is the component type stored in slot i. CreateComponent and the casts in
    /// StatisticsEntity rely on this match; for example, slot 13 maps to NightResultComponent.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.BoughtConsumableDuringNightComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.BuildingDestroyedComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.DestroyComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.DestroyOnStartDayComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.DestroyOnStartNightComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.DiscoveredUnitComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.GameOverStatisticsComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.IdComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.KilledUnitCountComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.MainBuildingDestroyedComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.MaxEnemiesInNightComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Core.NightExperienceComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.NightIdComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.NightResultComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.PlayerExperienceAtNightStartComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.PlayerLevelAtNightStartComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.SpawnedUnitTemplateComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.SurvivorDiedComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Statistics.UsedConsumableDuringNightComponent)
    };

}
