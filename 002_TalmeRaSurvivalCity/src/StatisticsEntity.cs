/// <summary>
/// An entity of the statistics context: what happened during a night (spawned and killed units,
/// lost buildings and survivors, consumables used) and its results. Each group of members wraps one
/// slot of StatisticsComponentsLookup.
/// </summary>
public sealed partial class StatisticsEntity : Entitas.Entity {
    /// <summary>
    /// Fills a pooled or new instance of the slot's component before AddComponent attaches it, so
    /// listeners see the finished values. AddComponent throws when this entity already holds the
    /// slot, so one entity records one bought consumable with its type and costs.
    /// </summary>
    public void AddBoughtConsumableDuringNight(TalmeRa.SurvivalCity.SVShared.ConsumableClass newType, TalmeRa.SurvivalCity.SVShared.Costs newCosts) {
        var index = StatisticsComponentsLookup.BoughtConsumableDuringNight;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.BoughtConsumableDuringNightComponent>(index);
        component.type = newType;
        component.costs = newCosts;
        AddComponent(index, component);
    }

    /// <summary>
    /// Casts whatever sits in slot BuildingDestroyed; the cast matches because componentTypes lists
    /// this type at that index.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Statistics.BuildingDestroyedComponent buildingDestroyed { get { return (TalmeRa.SurvivalCity.SVShared.Statistics.BuildingDestroyedComponent)GetComponent(StatisticsComponentsLookup.BuildingDestroyed); } }

    /// <summary>
    /// Stores the building's id in value and its template in templateId, the pair that a
    /// lost-building record carries.
    /// </summary>
    public void AddBuildingDestroyed(TalmeRa.SurvivalCity.SVShared.BuildingId newValue, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = StatisticsComponentsLookup.BuildingDestroyed;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.BuildingDestroyedComponent>(index);
        component.value = newValue;
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every entity flagged Destroy gets this one static instance instead of a component from the
    /// pool; the flag's presence is all the getter reads.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.SVShared.Statistics.DestroyComponent destroyComponent = new TalmeRa.SurvivalCity.SVShared.Statistics.DestroyComponent();

    /// <summary>
    /// Reads as the presence of the slot. The setter acts only on a change, so assigning true
    /// twice, or false to an unflagged entity, does nothing instead of making AddComponent or
    /// RemoveComponent throw.
    /// </summary>
    public bool isDestroy {
        get { return HasComponent(StatisticsComponentsLookup.Destroy); }
        set {
            if (value != isDestroy) {
                if (value) {
                    AddComponent(StatisticsComponentsLookup.Destroy, destroyComponent);
                } else {
                    RemoveComponent(StatisticsComponentsLookup.Destroy);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the DestroyOnStartDay flag, attached the same way as destroyComponent.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.SVShared.Statistics.DestroyOnStartDayComponent destroyOnStartDayComponent = new TalmeRa.SurvivalCity.SVShared.Statistics.DestroyOnStartDayComponent();

    /// <summary>
    /// Uses the same change-only setter as isDestroy, here for the DestroyOnStartDay slot.
    /// </summary>
    public bool isDestroyOnStartDay {
        get { return HasComponent(StatisticsComponentsLookup.DestroyOnStartDay); }
        set {
            if (value != isDestroyOnStartDay) {
                if (value) {
                    AddComponent(StatisticsComponentsLookup.DestroyOnStartDay, destroyOnStartDayComponent);
                } else {
                    RemoveComponent(StatisticsComponentsLookup.DestroyOnStartDay);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the DestroyOnStartNight flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.SVShared.Statistics.DestroyOnStartNightComponent destroyOnStartNightComponent = new TalmeRa.SurvivalCity.SVShared.Statistics.DestroyOnStartNightComponent();

    /// <summary>
    /// Uses the same change-only setter, here for the DestroyOnStartNight slot.
    /// </summary>
    public bool isDestroyOnStartNight {
        get { return HasComponent(StatisticsComponentsLookup.DestroyOnStartNight); }
        set {
            if (value != isDestroyOnStartNight) {
                if (value) {
                    AddComponent(StatisticsComponentsLookup.DestroyOnStartNight, destroyOnStartNightComponent);
                } else {
                    RemoveComponent(StatisticsComponentsLookup.DestroyOnStartNight);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Statistics.DiscoveredUnitComponent discoveredUnit { get { return (TalmeRa.SurvivalCity.SVShared.Statistics.DiscoveredUnitComponent)GetComponent(StatisticsComponentsLookup.DiscoveredUnit); } }

    /// <summary>
    /// Names the discovered unit by template id; one entity holds one discovery, since AddComponent
    /// rejects a second.
    /// </summary>
    public void AddDiscoveredUnit(TalmeRa.SurvivalCity.SVShared.TemplateId newValue) {
        var index = StatisticsComponentsLookup.DiscoveredUnit;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.DiscoveredUnitComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Cast from slot 6; the entity-level has property below tells whether the slot is filled.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Statistics.GameOverStatisticsComponent gameOverStatistics { get { return (TalmeRa.SurvivalCity.SVShared.Statistics.GameOverStatisticsComponent)GetComponent(StatisticsComponentsLookup.GameOverStatistics); } }
    /// <summary>
    /// Asks about this entity only, whereas StatisticsContext.hasGameOverStatistics asks whether
    /// any entity has the slot.
    /// </summary>
    public bool hasGameOverStatistics { get { return HasComponent(StatisticsComponentsLookup.GameOverStatistics); } }

    /// <summary>
    /// Sets all seven figures in parameter order, from kill goal loot level through player
    /// experience. The counts are int; the experience values and the survived-days multiplier are
    /// float.
    /// </summary>
    public void AddGameOverStatistics(int newKillGoalLootLevel, int newTotalKilledUnits, float newTotalKilledUnitsExperience, float newFirstNightExperience, int newSurvivedDays, float newSurvivedDaysMultiplier, float newPlayerExperience) {
        var index = StatisticsComponentsLookup.GameOverStatistics;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.GameOverStatisticsComponent>(index);
        component.killGoalLootLevel = newKillGoalLootLevel;
        component.totalKilledUnits = newTotalKilledUnits;
        component.totalKilledUnitsExperience = newTotalKilledUnitsExperience;
        component.firstNightExperience = newFirstNightExperience;
        component.survivedDays = newSurvivedDays;
        component.survivedDaysMultiplier = newSurvivedDaysMultiplier;
        component.playerExperience = newPlayerExperience;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new component rather than editing the attached one and passes it to
    /// ReplaceComponent, which attaches it when the slot is empty and swaps it in otherwise.
    /// StatisticsContext.ReplaceGameOverStatistics reaches this on an existing entity.
    /// </summary>
    public void ReplaceGameOverStatistics(int newKillGoalLootLevel, int newTotalKilledUnits, float newTotalKilledUnitsExperience, float newFirstNightExperience, int newSurvivedDays, float newSurvivedDaysMultiplier, float newPlayerExperience) {
        var index = StatisticsComponentsLookup.GameOverStatistics;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.GameOverStatisticsComponent>(index);
        component.killGoalLootLevel = newKillGoalLootLevel;
        component.totalKilledUnits = newTotalKilledUnits;
        component.totalKilledUnitsExperience = newTotalKilledUnitsExperience;
        component.firstNightExperience = newFirstNightExperience;
        component.survivedDays = newSurvivedDays;
        component.survivedDaysMultiplier = newSurvivedDaysMultiplier;
        component.playerExperience = newPlayerExperience;
        ReplaceComponent(index, component);
    }

    public TalmeRa.SurvivalCity.SVShared.Statistics.IdComponent id { get { return (TalmeRa.SurvivalCity.SVShared.Statistics.IdComponent)GetComponent(StatisticsComponentsLookup.Id); } }
    public bool hasId { get { return HasComponent(StatisticsComponentsLookup.Id); } }

    /// <summary>
    /// Gives the entity its StatisticsEntityId; a second AddId on the same entity throws, so each
    /// entity keeps one id.
    /// </summary>
    public void AddId(TalmeRa.SurvivalCity.SVShared.StatisticsEntityId newValue) {
        var index = StatisticsComponentsLookup.Id;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.IdComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Cast from slot 8; StatisticsContext reaches it through the unique kill-count entity.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Statistics.KilledUnitCountComponent killedUnitCount { get { return (TalmeRa.SurvivalCity.SVShared.Statistics.KilledUnitCountComponent)GetComponent(StatisticsComponentsLookup.KilledUnitCount); } }
    public bool hasKilledUnitCount { get { return HasComponent(StatisticsComponentsLookup.KilledUnitCount); } }

    /// <summary>
    /// Starts the count. For a later value call ReplaceKilledUnitCount, since a second Add on the
    /// same entity throws.
    /// </summary>
    public void AddKilledUnitCount(int newValue) {
        var index = StatisticsComponentsLookup.KilledUnitCount;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.KilledUnitCountComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a fresh component carrying the new int (for example, 4 replaced by 5) rather than
    /// writing into the attached one; going through ReplaceComponent lets Entitas report the
    /// change.
    /// </summary>
    public void ReplaceKilledUnitCount(int newValue) {
        var index = StatisticsComponentsLookup.KilledUnitCount;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.KilledUnitCountComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public TalmeRa.SurvivalCity.SVShared.Statistics.MainBuildingDestroyedComponent mainBuildingDestroyed { get { return (TalmeRa.SurvivalCity.SVShared.Statistics.MainBuildingDestroyedComponent)GetComponent(StatisticsComponentsLookup.MainBuildingDestroyed); } }

    /// <summary>
    /// Records the main building's id and template id; unlike AddBuildingDestroyed, the id field
    /// here is named buildingId.
    /// </summary>
    public void AddMainBuildingDestroyed(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = StatisticsComponentsLookup.MainBuildingDestroyed;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.MainBuildingDestroyedComponent>(index);
        component.buildingId = newBuildingId;
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Cast from slot 10; StatisticsContext exposes the same component from its unique entity.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Statistics.MaxEnemiesInNightComponent maxEnemiesInNight { get { return (TalmeRa.SurvivalCity.SVShared.Statistics.MaxEnemiesInNightComponent)GetComponent(StatisticsComponentsLookup.MaxEnemiesInNight); } }

    public void AddMaxEnemiesInNight(int newValue) {
        var index = StatisticsComponentsLookup.MaxEnemiesInNight;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.MaxEnemiesInNightComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Follows the same replace pattern as the kill count, here for MaxEnemiesInNight.
    /// </summary>
    public void ReplaceMaxEnemiesInNight(int newValue) {
        var index = StatisticsComponentsLookup.MaxEnemiesInNight;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.MaxEnemiesInNightComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This slot holds the Core namespace's NightExperienceComponent, so its fields are those of
    /// the Core type: value and targetId.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.NightExperienceComponent nightExperience { get { return (TalmeRa.SurvivalCity.SVShared.Core.NightExperienceComponent)GetComponent(StatisticsComponentsLookup.NightExperience); } }
    public bool hasNightExperience { get { return HasComponent(StatisticsComponentsLookup.NightExperience); } }

    /// <summary>
    /// Stores the experience amount together with the CoreEntityId it targets, an id from the core
    /// context rather than this one.
    /// </summary>
    public void AddNightExperience(float newValue, TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetId) {
        var index = StatisticsComponentsLookup.NightExperience;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NightExperienceComponent>(index);
        component.value = newValue;
        component.targetId = newTargetId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both fields together; passing the old targetId keeps the target while the amount
    /// changes.
    /// </summary>
    public void ReplaceNightExperience(float newValue, TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetId) {
        var index = StatisticsComponentsLookup.NightExperience;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NightExperienceComponent>(index);
        component.value = newValue;
        component.targetId = newTargetId;
        ReplaceComponent(index, component);
    }

    public TalmeRa.SurvivalCity.SVShared.Statistics.NightIdComponent nightId { get { return (TalmeRa.SurvivalCity.SVShared.Statistics.NightIdComponent)GetComponent(StatisticsComponentsLookup.NightId); } }
    public bool hasNightId { get { return HasComponent(StatisticsComponentsLookup.NightId); } }

    /// <summary>
    /// Stores one NightId on this entity; a second call throws.
    /// </summary>
    public void AddNightId(TalmeRa.SurvivalCity.SVShared.NightId newValue) {
        var index = StatisticsComponentsLookup.NightId;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.NightIdComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Holds the result of a night, with the has check beside it for readers that must test the
    /// slot before the cast.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Statistics.NightResultComponent nightResult { get { return (TalmeRa.SurvivalCity.SVShared.Statistics.NightResultComponent)GetComponent(StatisticsComponentsLookup.NightResult); } }
    public bool hasNightResult { get { return HasComponent(StatisticsComponentsLookup.NightResult); } }

    /// <summary>
    /// Assigns fourteen values to the result component in parameter order. The arrays and
    /// dictionaries are stored as the same objects, not copies, so changing them afterwards also
    /// changes the recorded result; null or empty collections pass through unchanged.
    /// </summary>
    public void AddNightResult(bool newWon, TalmeRa.SurvivalCity.SVShared.SurvivorId[] newLostSurvivorIds, TalmeRa.SurvivalCity.SVShared.TemplateId[] newLostSurvivors, TalmeRa.SurvivalCity.SVShared.BuildingId[] newLostBuildingIds, TalmeRa.SurvivalCity.SVShared.TemplateId[] newLostBuildings, TalmeRa.SurvivalCity.SVShared.TemplateId[] newDiscoveredUnits, TalmeRa.SurvivalCity.SVShared.TemplateId[] newSpawnedUnitTypes, System.Collections.Generic.Dictionary<TalmeRa.SurvivalCity.SVShared.SurvivorId, float> newSurvivorExperience, System.Collections.Generic.Dictionary<TalmeRa.SurvivalCity.SVShared.SurvivorId, TalmeRa.SurvivalCity.SVShared.SurvivorSpotId> newSurvivorPositions, System.Collections.Generic.Dictionary<TalmeRa.SurvivalCity.SVShared.ConsumableClass, int> newUsedConsumables, float newPlayerExperience, int newKilledUnits, float newKilledUnitsRatio, TalmeRa.SurvivalCity.SVShared.NightId newNightId) {
        var index = StatisticsComponentsLookup.NightResult;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.NightResultComponent>(index);
        component.won = newWon;
        component.lostSurvivorIds = newLostSurvivorIds;
        component.lostSurvivors = newLostSurvivors;
        component.lostBuildingIds = newLostBuildingIds;
        component.lostBuildings = newLostBuildings;
        component.discoveredUnits = newDiscoveredUnits;
        component.spawnedUnitTypes = newSpawnedUnitTypes;
        component.survivorExperience = newSurvivorExperience;
        component.survivorPositions = newSurvivorPositions;
        component.usedConsumables = newUsedConsumables;
        component.playerExperience = newPlayerExperience;
        component.killedUnits = newKilledUnits;
        component.killedUnitsRatio = newKilledUnitsRatio;
        component.nightId = newNightId;
        AddComponent(index, component);
    }

    public TalmeRa.SurvivalCity.SVShared.Statistics.PlayerExperienceAtNightStartComponent playerExperienceAtNightStart { get { return (TalmeRa.SurvivalCity.SVShared.Statistics.PlayerExperienceAtNightStartComponent)GetComponent(StatisticsComponentsLookup.PlayerExperienceAtNightStart); } }

    /// <summary>
    /// Stores the player's experience as a float, once per entity.
    /// </summary>
    public void AddPlayerExperienceAtNightStart(float newValue) {
        var index = StatisticsComponentsLookup.PlayerExperienceAtNightStart;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.PlayerExperienceAtNightStartComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public TalmeRa.SurvivalCity.SVShared.Statistics.PlayerLevelAtNightStartComponent playerLevelAtNightStart { get { return (TalmeRa.SurvivalCity.SVShared.Statistics.PlayerLevelAtNightStartComponent)GetComponent(StatisticsComponentsLookup.PlayerLevelAtNightStart); } }

    /// <summary>
    /// Stores the player's level as an int, once per entity.
    /// </summary>
    public void AddPlayerLevelAtNightStart(int newValue) {
        var index = StatisticsComponentsLookup.PlayerLevelAtNightStart;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.PlayerLevelAtNightStartComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Cast from slot 16, SpawnedUnitTemplateComponent.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Statistics.SpawnedUnitTemplateComponent spawnedUnitTemplate { get { return (TalmeRa.SurvivalCity.SVShared.Statistics.SpawnedUnitTemplateComponent)GetComponent(StatisticsComponentsLookup.SpawnedUnitTemplate); } }

    /// <summary>
    /// Cast from slot 17, holding the survivorId and templateId set below.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Statistics.SurvivorDiedComponent survivorDied { get { return (TalmeRa.SurvivalCity.SVShared.Statistics.SurvivorDiedComponent)GetComponent(StatisticsComponentsLookup.SurvivorDied); } }

    /// <summary>
    /// Records a survivor's id with its template id, the same id-plus-template pair used for lost
    /// buildings.
    /// </summary>
    public void AddSurvivorDied(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = StatisticsComponentsLookup.SurvivorDied;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.SurvivorDiedComponent>(index);
        component.survivorId = newSurvivorId;
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Cast from slot 18, the last index below TotalComponents.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Statistics.UsedConsumableDuringNightComponent usedConsumableDuringNight { get { return (TalmeRa.SurvivalCity.SVShared.Statistics.UsedConsumableDuringNightComponent)GetComponent(StatisticsComponentsLookup.UsedConsumableDuringNight); } }

    /// <summary>
    /// Records which consumable class was used; this record carries no costs, unlike the one from
    /// AddBoughtConsumableDuringNight.
    /// </summary>
    public void AddUsedConsumableDuringNight(TalmeRa.SurvivalCity.SVShared.ConsumableClass newType) {
        var index = StatisticsComponentsLookup.UsedConsumableDuringNight;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Statistics.UsedConsumableDuringNightComponent>(index);
        component.type = newType;
        AddComponent(index, component);
    }
}
