public sealed partial class MetaEntity : Entitas.Entity {

    /// <summary>
    /// Returns the OwnedBlueprintRequirement component at its lookup index, cast to its concrete
    /// type. Entitas throws when the entity lacks that component, so callers test
    /// hasOwnedBlueprintRequirement first.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.OwnedBlueprintRequirementComponent ownedBlueprintRequirement { get { return (TalmeRa.SurvivalCity.SVShared.Meta.OwnedBlueprintRequirementComponent)GetComponent(MetaComponentsLookup.OwnedBlueprintRequirement); } }
    /// <summary>
    /// True when a component sits at the OwnedBlueprintRequirement index. This is the guard for the
    /// getter above and for choosing between the Add and Replace methods below.
    /// </summary>
    public bool hasOwnedBlueprintRequirement { get { return HasComponent(MetaComponentsLookup.OwnedBlueprintRequirement); } }

    /// <summary>
    /// Attaches a new OwnedBlueprintRequirement that holds the given blueprint type. Entitas throws
    /// if the entity already has this component or is not enabled, so call
    /// ReplaceOwnedBlueprintRequirement when the component may already be there.
    /// </summary>
    public void AddOwnedBlueprintRequirement(TalmeRa.SurvivalCity.SVShared.BlueprintType newBlueprintType) {
        var componentIndex = MetaComponentsLookup.OwnedBlueprintRequirement;
        // CreateComponent takes a free instance from the entity's pool for this index, or makes a
        // new one if none is free. A reused instance can still hold the blueprint type from its
        // last use until the next line overwrites it.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.OwnedBlueprintRequirementComponent>(componentIndex);
        // Every field is assigned before the component is attached, so listeners that react to the
        // add never see an old pooled value.
        component.blueprintType = newBlueprintType;
        // Adding raises the entity's component-added event, and that event is how groups and
        // reactive systems matching this component learn about the change.
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Works whether or not the component is present. ReplaceComponent adds it when it is missing.
    /// Otherwise it swaps in the new instance, returns the old one to the pool and raises the
    /// replaced event.
    /// </summary>
    public void ReplaceOwnedBlueprintRequirement(TalmeRa.SurvivalCity.SVShared.BlueprintType newBlueprintType) {
        var componentIndex = MetaComponentsLookup.OwnedBlueprintRequirement;
        // A fresh pooled instance is built rather than the current one being edited in place.
        // Listeners of the replaced event therefore receive both the previous and the new
        // component as separate objects.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.OwnedBlueprintRequirementComponent>(componentIndex);
        component.blueprintType = newBlueprintType;
        // Once this call returns, a caller that kept the old component from the getter holds an
        // instance that is back in the pool and may be reused. Read the property again after
        // replacing.
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Detaches the component and hands it back to the pool. Entitas throws if the entity does not
    /// have it, so check hasOwnedBlueprintRequirement when unsure.
    /// </summary>
    public void RemoveOwnedBlueprintRequirement() {
        RemoveComponent(MetaComponentsLookup.OwnedBlueprintRequirement);
    }

    /// <summary>
    /// Read access to the building-class and count pair. Like every getter here, it throws when the
    /// component is absent instead of returning null.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.OwnedBuildingCountRequirementComponent ownedBuildingCountRequirement { get { return (TalmeRa.SurvivalCity.SVShared.Meta.OwnedBuildingCountRequirementComponent)GetComponent(MetaComponentsLookup.OwnedBuildingCountRequirement); } }
    /// <summary>
    /// Use this before reading ownedBuildingCountRequirement or before deciding between the Add and
    /// Replace methods.
    /// </summary>
    public bool hasOwnedBuildingCountRequirement { get { return HasComponent(MetaComponentsLookup.OwnedBuildingCountRequirement); } }

    /// <summary>
    /// Stores both values exactly as given; nothing here checks the count. For example,
    /// AddOwnedBuildingCountRequirement(someClass, 0) attaches a component whose count is 0.
    /// </summary>
    public void AddOwnedBuildingCountRequirement(TalmeRa.SurvivalCity.SVShared.BuildingClass newBuildingClass, int newCount) {
        var componentIndex = MetaComponentsLookup.OwnedBuildingCountRequirement;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.OwnedBuildingCountRequirementComponent>(componentIndex);
        component.buildingClass = newBuildingClass;
        // Both fields must be set because a pooled instance may keep the class and count of an
        // earlier requirement.
        component.count = newCount;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Same field assignment as the Add method, but it tolerates a missing component: on a bare
    /// entity it behaves as an add and raises the added event rather than the replaced one.
    /// </summary>
    public void ReplaceOwnedBuildingCountRequirement(TalmeRa.SurvivalCity.SVShared.BuildingClass newBuildingClass, int newCount) {
        var componentIndex = MetaComponentsLookup.OwnedBuildingCountRequirement;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.OwnedBuildingCountRequirementComponent>(componentIndex);
        component.buildingClass = newBuildingClass;
        component.count = newCount;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent. Removal also raises the removed event, so systems
    /// watching this component see the entity leave their groups.
    /// </summary>
    public void RemoveOwnedBuildingCountRequirement() {
        RemoveComponent(MetaComponentsLookup.OwnedBuildingCountRequirement);
    }

    /// <summary>
    /// Links this entity to a map entity by its MetaEntityId value rather than by an object
    /// reference. Resolving the map therefore needs a lookup elsewhere.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.PartOfMapComponent partOfMap { get { return (TalmeRa.SurvivalCity.SVShared.PartOfMapComponent)GetComponent(MetaComponentsLookup.PartOfMap); } }
    public bool hasPartOfMap { get { return HasComponent(MetaComponentsLookup.PartOfMap); } }

    /// <summary>
    /// Throws if the entity already belongs to a map through this component. To move an entity to
    /// another map, use ReplacePartOfMap.
    /// </summary>
    public void AddPartOfMap(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId) {
        var componentIndex = MetaComponentsLookup.PartOfMap;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.PartOfMapComponent>(componentIndex);
        component.mapEntityId = newMapEntityId;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Changes the linked map id in one step. Observers get a single replaced event instead of a
    /// removed event followed by an added event.
    /// </summary>
    public void ReplacePartOfMap(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId) {
        var componentIndex = MetaComponentsLookup.PartOfMap;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.PartOfMapComponent>(componentIndex);
        component.mapEntityId = newMapEntityId;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Drops the map link and returns the component to the pool. Throws if no link exists.
    /// </summary>
    public void RemovePartOfMap() {
        RemoveComponent(MetaComponentsLookup.PartOfMap);
    }

    /// <summary>
    /// Holds the RequirementId of the requirement this entity belongs to, in the field named value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.PartOfRequirementComponent partOfRequirement { get { return (TalmeRa.SurvivalCity.SVShared.Meta.PartOfRequirementComponent)GetComponent(MetaComponentsLookup.PartOfRequirement); } }
    public bool hasPartOfRequirement { get { return HasComponent(MetaComponentsLookup.PartOfRequirement); } }

    /// <summary>
    /// Throws if the entity already has a PartOfRequirement component, so an entity can carry only
    /// one requirement id through this component.
    /// </summary>
    public void AddPartOfRequirement(TalmeRa.SurvivalCity.SVShared.RequirementId newValue) {
        var componentIndex = MetaComponentsLookup.PartOfRequirement;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PartOfRequirementComponent>(componentIndex);
        component.value = newValue;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replaces the requirement id, or adds it when none is present.
    /// </summary>
    public void ReplacePartOfRequirement(TalmeRa.SurvivalCity.SVShared.RequirementId newValue) {
        var componentIndex = MetaComponentsLookup.PartOfRequirement;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PartOfRequirementComponent>(componentIndex);
        component.value = newValue;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemovePartOfRequirement() {
        RemoveComponent(MetaComponentsLookup.PartOfRequirement);
    }

    /// <summary>
    /// Groups three values: a player entity id, a map entity id and a year number. Together they
    /// tie a player to a map under that year number.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.PastMapOfPlayerComponent pastMapOfPlayer { get { return (TalmeRa.SurvivalCity.SVShared.Meta.PastMapOfPlayerComponent)GetComponent(MetaComponentsLookup.PastMapOfPlayer); } }
    public bool hasPastMapOfPlayer { get { return HasComponent(MetaComponentsLookup.PastMapOfPlayer); } }

    /// <summary>
    /// The two MetaEntityId parameters share a type, so passing them in the wrong order still
    /// compiles. The player id goes first, then the map id, then the year number.
    /// </summary>
    public void AddPastMapOfPlayer(TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId, int newYearNumber) {
        var componentIndex = MetaComponentsLookup.PastMapOfPlayer;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PastMapOfPlayerComponent>(componentIndex);
        component.playerEntityId = newPlayerEntityId;
        component.mapEntityId = newMapEntityId;
        // The year number is stored as given, with no range check, and overwrites whatever a
        // pooled instance held.
        component.yearNumber = newYearNumber;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Same argument order as AddPastMapOfPlayer. It adds the component when missing and otherwise
    /// replaces all three fields together as one new instance.
    /// </summary>
    public void ReplacePastMapOfPlayer(TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId, int newYearNumber) {
        var componentIndex = MetaComponentsLookup.PastMapOfPlayer;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PastMapOfPlayerComponent>(componentIndex);
        component.playerEntityId = newPlayerEntityId;
        component.mapEntityId = newMapEntityId;
        component.yearNumber = newYearNumber;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws if the entity has no PastMapOfPlayer component.
    /// </summary>
    public void RemovePastMapOfPlayer() {
        RemoveComponent(MetaComponentsLookup.PastMapOfPlayer);
    }

    /// <summary>
    /// Holds three integer pathfinding settings: detailLevel, borderSize and
    /// unitySpawnDistanceAngleStep.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.PathfindingBalanceValuesComponent pathfindingBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.PathfindingBalanceValuesComponent)GetComponent(MetaComponentsLookup.PathfindingBalanceValues); } }
    public bool hasPathfindingBalanceValues { get { return HasComponent(MetaComponentsLookup.PathfindingBalanceValues); } }

    /// <summary>
    /// All three parameters are int, so a mistake in argument order compiles without warning. The
    /// order is detail level, border size, then spawn distance angle step. Values are stored
    /// unchecked.
    /// </summary>
    public void AddPathfindingBalanceValues(int newDetailLevel, int newBorderSize, int newUnitySpawnDistanceAngleStep) {
        var componentIndex = MetaComponentsLookup.PathfindingBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PathfindingBalanceValuesComponent>(componentIndex);
        component.detailLevel = newDetailLevel;
        component.borderSize = newBorderSize;
        component.unitySpawnDistanceAngleStep = newUnitySpawnDistanceAngleStep;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Rewrites all three settings at once. A caller that wants to change one value must pass the
    /// other two from the current component.
    /// </summary>
    public void ReplacePathfindingBalanceValues(int newDetailLevel, int newBorderSize, int newUnitySpawnDistanceAngleStep) {
        var componentIndex = MetaComponentsLookup.PathfindingBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PathfindingBalanceValuesComponent>(componentIndex);
        component.detailLevel = newDetailLevel;
        component.borderSize = newBorderSize;
        component.unitySpawnDistanceAngleStep = newUnitySpawnDistanceAngleStep;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemovePathfindingBalanceValues() {
        RemoveComponent(MetaComponentsLookup.PathfindingBalanceValues);
    }

    /// <summary>
    /// Marks this entity with the id of a map, as PartOfMap does, but through a separate component
    /// index. An entity can therefore carry both links at the same time.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.PerishedVillageOfMapComponent perishedVillageOfMap { get { return (TalmeRa.SurvivalCity.SVShared.PerishedVillageOfMapComponent)GetComponent(MetaComponentsLookup.PerishedVillageOfMap); } }
    public bool hasPerishedVillageOfMap { get { return HasComponent(MetaComponentsLookup.PerishedVillageOfMap); } }

    /// <summary>
    /// Throws if the entity already has this component.
    /// </summary>
    public void AddPerishedVillageOfMap(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId) {
        var componentIndex = MetaComponentsLookup.PerishedVillageOfMap;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.PerishedVillageOfMapComponent>(componentIndex);
        component.mapEntityId = newMapEntityId;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Adds the component or replaces the stored map id, raising the added or replaced event to
    /// match.
    /// </summary>
    public void ReplacePerishedVillageOfMap(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId) {
        var componentIndex = MetaComponentsLookup.PerishedVillageOfMap;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.PerishedVillageOfMapComponent>(componentIndex);
        component.mapEntityId = newMapEntityId;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemovePerishedVillageOfMap() {
        RemoveComponent(MetaComponentsLookup.PerishedVillageOfMap);
    }

    /// <summary>
    /// Holds the PlayerId of the player this entity represents, in the field named id.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.PlayerComponent player { get { return (TalmeRa.SurvivalCity.SVShared.Meta.PlayerComponent)GetComponent(MetaComponentsLookup.Player); } }
    public bool hasPlayer { get { return HasComponent(MetaComponentsLookup.Player); } }

    /// <summary>
    /// Throws if a Player component is already present, so each entity carries at most one PlayerId
    /// here.
    /// </summary>
    public void AddPlayer(TalmeRa.SurvivalCity.SVShared.PlayerId newId) {
        var componentIndex = MetaComponentsLookup.Player;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PlayerComponent>(componentIndex);
        component.id = newId;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Swaps the stored PlayerId, or adds the component when it is missing.
    /// </summary>
    public void ReplacePlayer(TalmeRa.SurvivalCity.SVShared.PlayerId newId) {
        var componentIndex = MetaComponentsLookup.Player;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PlayerComponent>(componentIndex);
        component.id = newId;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the entity has no Player component.
    /// </summary>
    public void RemovePlayer() {
        RemoveComponent(MetaComponentsLookup.Player);
    }

    /// <summary>
    /// Wraps a PlayerConfig value in the field named value. Whatever the caller passes is stored
    /// without validation.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.PlayerConfigComponent playerConfig { get { return (TalmeRa.SurvivalCity.SVShared.Meta.PlayerConfigComponent)GetComponent(MetaComponentsLookup.PlayerConfig); } }
    public bool hasPlayerConfig { get { return HasComponent(MetaComponentsLookup.PlayerConfig); } }

    /// <summary>
    /// Throws if the entity already has a PlayerConfig component.
    /// </summary>
    public void AddPlayerConfig(TalmeRa.SurvivalCity.SVShared.PlayerConfig newValue) {
        var componentIndex = MetaComponentsLookup.PlayerConfig;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PlayerConfigComponent>(componentIndex);
        component.value = newValue;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Stores the new PlayerConfig as a new pooled component instance and releases the previous
    /// instance to the pool.
    /// </summary>
    public void ReplacePlayerConfig(TalmeRa.SurvivalCity.SVShared.PlayerConfig newValue) {
        var componentIndex = MetaComponentsLookup.PlayerConfig;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PlayerConfigComponent>(componentIndex);
        component.value = newValue;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemovePlayerConfig() {
        RemoveComponent(MetaComponentsLookup.PlayerConfig);
    }

    /// <summary>
    /// Pairs a float rank percentage with an integer next-score rank. Both are stored as given.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.PlayerLeaderboardEntryComponent playerLeaderboardEntry { get { return (TalmeRa.SurvivalCity.SVShared.Meta.PlayerLeaderboardEntryComponent)GetComponent(MetaComponentsLookup.PlayerLeaderboardEntry); } }
    public bool hasPlayerLeaderboardEntry { get { return HasComponent(MetaComponentsLookup.PlayerLeaderboardEntry); } }

    /// <summary>
    /// The parameter order is rank percentage, then next score rank. Their types differ, so
    /// swapping them needs an explicit cast and is caught at compile time.
    /// </summary>
    public void AddPlayerLeaderboardEntry(float newRankPercentage, int newNextScoreRank) {
        var componentIndex = MetaComponentsLookup.PlayerLeaderboardEntry;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PlayerLeaderboardEntryComponent>(componentIndex);
        component.rankPercentage = newRankPercentage;
        component.nextScoreRank = newNextScoreRank;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Adds or replaces both leaderboard fields together. Observers see one replaced event per
    /// call.
    /// </summary>
    public void ReplacePlayerLeaderboardEntry(float newRankPercentage, int newNextScoreRank) {
        var componentIndex = MetaComponentsLookup.PlayerLeaderboardEntry;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PlayerLeaderboardEntryComponent>(componentIndex);
        component.rankPercentage = newRankPercentage;
        component.nextScoreRank = newNextScoreRank;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemovePlayerLeaderboardEntry() {
        RemoveComponent(MetaComponentsLookup.PlayerLeaderboardEntry);
    }

    /// <summary>
    /// Keys a PlayerLevel value by an integer player level id.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.PlayerLevelBalanceValuesComponent playerLevelBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.PlayerLevelBalanceValuesComponent)GetComponent(MetaComponentsLookup.PlayerLevelBalanceValues); } }
    public bool hasPlayerLevelBalanceValues { get { return HasComponent(MetaComponentsLookup.PlayerLevelBalanceValues); } }

    /// <summary>
    /// The id and the PlayerLevel are stored side by side. Nothing here checks that they agree with
    /// each other.
    /// </summary>
    public void AddPlayerLevelBalanceValues(int newPlayerLevelId, TalmeRa.SurvivalCity.SVShared.PlayerLevel newValue) {
        var componentIndex = MetaComponentsLookup.PlayerLevelBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PlayerLevelBalanceValuesComponent>(componentIndex);
        component.playerLevelId = newPlayerLevelId;
        component.value = newValue;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replaces both the id and the value, so a caller changing only one must pass the other from
    /// the current component.
    /// </summary>
    public void ReplacePlayerLevelBalanceValues(int newPlayerLevelId, TalmeRa.SurvivalCity.SVShared.PlayerLevel newValue) {
        var componentIndex = MetaComponentsLookup.PlayerLevelBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PlayerLevelBalanceValuesComponent>(componentIndex);
        component.playerLevelId = newPlayerLevelId;
        component.value = newValue;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemovePlayerLevelBalanceValues() {
        RemoveComponent(MetaComponentsLookup.PlayerLevelBalanceValues);
    }

    /// <summary>
    /// Holds an integer level range as minLevel and maxLevel.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.PlayerLevelRequirementComponent playerLevelRequirement { get { return (TalmeRa.SurvivalCity.SVShared.Meta.PlayerLevelRequirementComponent)GetComponent(MetaComponentsLookup.PlayerLevelRequirement); } }
    public bool hasPlayerLevelRequirement { get { return HasComponent(MetaComponentsLookup.PlayerLevelRequirement); } }

    /// <summary>
    /// Both bounds are stored as given, with no check that min is not above max. For example,
    /// AddPlayerLevelRequirement(5, 2) attaches a component with minLevel 5 and maxLevel 2.
    /// </summary>
    public void AddPlayerLevelRequirement(int newMinLevel, int newMaxLevel) {
        var componentIndex = MetaComponentsLookup.PlayerLevelRequirement;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PlayerLevelRequirementComponent>(componentIndex);
        component.minLevel = newMinLevel;
        component.maxLevel = newMaxLevel;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Writes both bounds into a new instance. Pass the current value for the bound that should
    /// stay the same.
    /// </summary>
    public void ReplacePlayerLevelRequirement(int newMinLevel, int newMaxLevel) {
        var componentIndex = MetaComponentsLookup.PlayerLevelRequirement;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PlayerLevelRequirementComponent>(componentIndex);
        component.minLevel = newMinLevel;
        component.maxLevel = newMaxLevel;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemovePlayerLevelRequirement() {
        RemoveComponent(MetaComponentsLookup.PlayerLevelRequirement);
    }

    /// <summary>
    /// Holds a country and a city as strings plus a longitude and a latitude as floats.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.PlayerLocationComponent playerLocation { get { return (TalmeRa.SurvivalCity.SVShared.PlayerLocationComponent)GetComponent(MetaComponentsLookup.PlayerLocation); } }
    public bool hasPlayerLocation { get { return HasComponent(MetaComponentsLookup.PlayerLocation); } }

    /// <summary>
    /// Longitude comes before latitude in the parameter list. Both are float, so swapping them
    /// compiles silently. The strings are stored without a null check.
    /// </summary>
    public void AddPlayerLocation(string newCountry, string newCity, float newLongitude, float newLatitude) {
        var componentIndex = MetaComponentsLookup.PlayerLocation;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.PlayerLocationComponent>(componentIndex);
        component.country = newCountry;
        component.city = newCity;
        component.longitude = newLongitude;
        component.latitude = newLatitude;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Sets all four fields on a new pooled instance. A partial update still needs all four
    /// arguments.
    /// </summary>
    public void ReplacePlayerLocation(string newCountry, string newCity, float newLongitude, float newLatitude) {
        var componentIndex = MetaComponentsLookup.PlayerLocation;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.PlayerLocationComponent>(componentIndex);
        component.country = newCountry;
        component.city = newCity;
        component.longitude = newLongitude;
        component.latitude = newLatitude;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemovePlayerLocation() {
        RemoveComponent(MetaComponentsLookup.PlayerLocation);
    }

    /// <summary>
    /// Pairs a day number with an array of TextAssetProperty entries named reward loot table ids.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.PlayerMilestoneBalanceValueComponent playerMilestoneBalanceValue { get { return (TalmeRa.SurvivalCity.SVShared.Meta.PlayerMilestoneBalanceValueComponent)GetComponent(MetaComponentsLookup.PlayerMilestoneBalanceValue); } }
    public bool hasPlayerMilestoneBalanceValue { get { return HasComponent(MetaComponentsLookup.PlayerMilestoneBalanceValue); } }

    /// <summary>
    /// The array argument is assigned directly, with no copy made in this method and no null or
    /// length check.
    /// </summary>
    public void AddPlayerMilestoneBalanceValue(int newDay, TalmeRa.SurvivalCity.SVShared.TextAssetProperty[] newRewardLootTableIds) {
        var componentIndex = MetaComponentsLookup.PlayerMilestoneBalanceValue;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PlayerMilestoneBalanceValueComponent>(componentIndex);
        component.day = newDay;
        component.rewardLootTableIds = newRewardLootTableIds;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Adds the component when missing or replaces it, carrying the day and the new array together.
    /// </summary>
    public void ReplacePlayerMilestoneBalanceValue(int newDay, TalmeRa.SurvivalCity.SVShared.TextAssetProperty[] newRewardLootTableIds) {
        var componentIndex = MetaComponentsLookup.PlayerMilestoneBalanceValue;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PlayerMilestoneBalanceValueComponent>(componentIndex);
        component.day = newDay;
        component.rewardLootTableIds = newRewardLootTableIds;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemovePlayerMilestoneBalanceValue() {
        RemoveComponent(MetaComponentsLookup.PlayerMilestoneBalanceValue);
    }

    /// <summary>
    /// Keys a ProjectileBalanceValues value by a TemplateId.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.ProjectileBalanceValuesComponent projectileBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.ProjectileBalanceValuesComponent)GetComponent(MetaComponentsLookup.ProjectileBalanceValues); } }
    public bool hasProjectileBalanceValues { get { return HasComponent(MetaComponentsLookup.ProjectileBalanceValues); } }

    /// <summary>
    /// The template id and the value are stored together unchecked. A pooled instance has both
    /// fields overwritten.
    /// </summary>
    public void AddProjectileBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.ProjectileBalanceValues newValue) {
        var componentIndex = MetaComponentsLookup.ProjectileBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.ProjectileBalanceValuesComponent>(componentIndex);
        component.templateId = newTemplateId;
        component.value = newValue;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replaces both fields, or adds the component on an entity that lacks it.
    /// </summary>
    public void ReplaceProjectileBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.ProjectileBalanceValues newValue) {
        var componentIndex = MetaComponentsLookup.ProjectileBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.ProjectileBalanceValuesComponent>(componentIndex);
        component.templateId = newTemplateId;
        component.value = newValue;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemoveProjectileBalanceValues() {
        RemoveComponent(MetaComponentsLookup.ProjectileBalanceValues);
    }

    /// <summary>
    /// Holds an integer level and a display name string.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.PublicPlayerInfoComponent publicPlayerInfo { get { return (TalmeRa.SurvivalCity.SVShared.Meta.PublicPlayerInfoComponent)GetComponent(MetaComponentsLookup.PublicPlayerInfo); } }
    public bool hasPublicPlayerInfo { get { return HasComponent(MetaComponentsLookup.PublicPlayerInfo); } }

    /// <summary>
    /// The display name is stored as given, including null or an empty string, since no check is
    /// made here.
    /// </summary>
    public void AddPublicPlayerInfo(int newLevel, string newDisplayName) {
        var componentIndex = MetaComponentsLookup.PublicPlayerInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PublicPlayerInfoComponent>(componentIndex);
        component.level = newLevel;
        component.displayName = newDisplayName;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Rewrites both level and name together as a new component instance.
    /// </summary>
    public void ReplacePublicPlayerInfo(int newLevel, string newDisplayName) {
        var componentIndex = MetaComponentsLookup.PublicPlayerInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PublicPlayerInfoComponent>(componentIndex);
        component.level = newLevel;
        component.displayName = newDisplayName;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemovePublicPlayerInfo() {
        RemoveComponent(MetaComponentsLookup.PublicPlayerInfo);
    }

    /// <summary>
    /// Holds a day number, a perished flag, a main building level and a seconds value named
    /// lastWonNightUtcSeconds, all in one component.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.PublicVillageInfoComponent publicVillageInfo { get { return (TalmeRa.SurvivalCity.SVShared.Meta.PublicVillageInfoComponent)GetComponent(MetaComponentsLookup.PublicVillageInfo); } }
    public bool hasPublicVillageInfo { get { return HasComponent(MetaComponentsLookup.PublicVillageInfo); } }

    /// <summary>
    /// Three of the four parameters are int, so their order matters: day number, perished flag,
    /// main building level, then the last-won-night seconds. Nothing is range-checked.
    /// </summary>
    public void AddPublicVillageInfo(int newDayNumber, bool newIsPerished, int newMainBuildingLevel, int newLastWonNightUtcSeconds) {
        var componentIndex = MetaComponentsLookup.PublicVillageInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PublicVillageInfoComponent>(componentIndex);
        component.dayNumber = newDayNumber;
        component.isPerished = newIsPerished;
        component.mainBuildingLevel = newMainBuildingLevel;
        component.lastWonNightUtcSeconds = newLastWonNightUtcSeconds;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replaces all four fields at once. Observers of the replaced event receive the old and new
    /// instances for comparison.
    /// </summary>
    public void ReplacePublicVillageInfo(int newDayNumber, bool newIsPerished, int newMainBuildingLevel, int newLastWonNightUtcSeconds) {
        var componentIndex = MetaComponentsLookup.PublicVillageInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.PublicVillageInfoComponent>(componentIndex);
        component.dayNumber = newDayNumber;
        component.isPerished = newIsPerished;
        component.mainBuildingLevel = newMainBuildingLevel;
        component.lastWonNightUtcSeconds = newLastWonNightUtcSeconds;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemovePublicVillageInfo() {
        RemoveComponent(MetaComponentsLookup.PublicVillageInfo);
    }

    /// <summary>
    /// Groups five float multipliers for attacker weapon damage and range, building health,
    /// defender weapon damage and effect damage.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.RaidModificatorBalanceValuesComponent raidModificatorBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.RaidModificatorBalanceValuesComponent)GetComponent(MetaComponentsLookup.RaidModificatorBalanceValues); } }
    public bool hasRaidModificatorBalanceValues { get { return HasComponent(MetaComponentsLookup.RaidModificatorBalanceValues); } }

    /// <summary>
    /// All five parameters are float, so swapping any two compiles without warning. Values are
    /// stored exactly as passed, including zero or negative numbers.
    /// </summary>
    public void AddRaidModificatorBalanceValues(float newAttackerWeaponDamageMultiplier, float newAttackerWeaponRangeMultiplier, float newBuildingHealthMultiplier, float newDefenderWeaponDamageMultiplier, float newEffectDamageMultiplier) {
        var componentIndex = MetaComponentsLookup.RaidModificatorBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.RaidModificatorBalanceValuesComponent>(componentIndex);
        component.attackerWeaponDamageMultiplier = newAttackerWeaponDamageMultiplier;
        component.attackerWeaponRangeMultiplier = newAttackerWeaponRangeMultiplier;
        component.buildingHealthMultiplier = newBuildingHealthMultiplier;
        component.defenderWeaponDamageMultiplier = newDefenderWeaponDamageMultiplier;
        component.effectDamageMultiplier = newEffectDamageMultiplier;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Takes the same five floats in the same order as the Add method. A caller changing one
    /// multiplier must repass the other four.
    /// </summary>
    public void ReplaceRaidModificatorBalanceValues(float newAttackerWeaponDamageMultiplier, float newAttackerWeaponRangeMultiplier, float newBuildingHealthMultiplier, float newDefenderWeaponDamageMultiplier, float newEffectDamageMultiplier) {
        var componentIndex = MetaComponentsLookup.RaidModificatorBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.RaidModificatorBalanceValuesComponent>(componentIndex);
        component.attackerWeaponDamageMultiplier = newAttackerWeaponDamageMultiplier;
        component.attackerWeaponRangeMultiplier = newAttackerWeaponRangeMultiplier;
        component.buildingHealthMultiplier = newBuildingHealthMultiplier;
        component.defenderWeaponDamageMultiplier = newDefenderWeaponDamageMultiplier;
        component.effectDamageMultiplier = newEffectDamageMultiplier;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemoveRaidModificatorBalanceValues() {
        RemoveComponent(MetaComponentsLookup.RaidModificatorBalanceValues);
    }

    /// <summary>
    /// Wraps a Repairable value in the field named value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.RepairableComponent repairable { get { return (TalmeRa.SurvivalCity.SVShared.RepairableComponent)GetComponent(MetaComponentsLookup.Repairable); } }
    public bool hasRepairable { get { return HasComponent(MetaComponentsLookup.Repairable); } }

    /// <summary>
    /// Throws if the entity already has a Repairable component.
    /// </summary>
    public void AddRepairable(TalmeRa.SurvivalCity.SVShared.Repairable newValue) {
        var componentIndex = MetaComponentsLookup.Repairable;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.RepairableComponent>(componentIndex);
        component.value = newValue;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Adds or replaces the stored Repairable, returning any previous instance to the pool.
    /// </summary>
    public void ReplaceRepairable(TalmeRa.SurvivalCity.SVShared.Repairable newValue) {
        var componentIndex = MetaComponentsLookup.Repairable;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.RepairableComponent>(componentIndex);
        component.value = newValue;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemoveRepairable() {
        RemoveComponent(MetaComponentsLookup.Repairable);
    }

    /// <summary>
    /// Pairs a building TemplateId with an integer maximum count.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingMaxCountComponent requirementForBuildingMaxCount { get { return (TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingMaxCountComponent)GetComponent(MetaComponentsLookup.RequirementForBuildingMaxCount); } }
    public bool hasRequirementForBuildingMaxCount { get { return HasComponent(MetaComponentsLookup.RequirementForBuildingMaxCount); } }

    /// <summary>
    /// The maximum count is stored as given. For example, a value of 0 or a negative number is
    /// attached unchanged.
    /// </summary>
    public void AddRequirementForBuildingMaxCount(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, int newMaxCount) {
        var componentIndex = MetaComponentsLookup.RequirementForBuildingMaxCount;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingMaxCountComponent>(componentIndex);
        component.buildingTemplateId = newBuildingTemplateId;
        component.maxCount = newMaxCount;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replaces both template id and max count, or adds the component if missing.
    /// </summary>
    public void ReplaceRequirementForBuildingMaxCount(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, int newMaxCount) {
        var componentIndex = MetaComponentsLookup.RequirementForBuildingMaxCount;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingMaxCountComponent>(componentIndex);
        component.buildingTemplateId = newBuildingTemplateId;
        component.maxCount = newMaxCount;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemoveRequirementForBuildingMaxCount() {
        RemoveComponent(MetaComponentsLookup.RequirementForBuildingMaxCount);
    }

    /// <summary>
    /// Holds a MetaEntityId together with minimum and maximum level requirement integers.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingPlayerLevelComponent requirementForBuildingPlayerLevel { get { return (TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingPlayerLevelComponent)GetComponent(MetaComponentsLookup.RequirementForBuildingPlayerLevel); } }
    /// <summary>
    /// Guard for the getter above. Reading requirementForBuildingPlayerLevel without this check
    /// throws on entities that lack the component.
    /// </summary>
    public bool hasRequirementForBuildingPlayerLevel { get { return HasComponent(MetaComponentsLookup.RequirementForBuildingPlayerLevel); } }

    /// <summary>
    /// Throws if the component is already present. Both level bounds are int and are stored
    /// unchecked: AddRequirementForBuildingPlayerLevel(id, 10, 3) keeps minLevelRequirement 10 and
    /// maxLevelRequirement 3.
    /// </summary>
    public void AddRequirementForBuildingPlayerLevel(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMetaEntityId, int newMinLevelRequirement, int newMaxLevelRequirement) {
        var componentIndex = MetaComponentsLookup.RequirementForBuildingPlayerLevel;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingPlayerLevelComponent>(componentIndex);
        component.metaEntityId = newMetaEntityId;
        component.minLevelRequirement = newMinLevelRequirement;
        // All three fields are set before attaching, so listeners fired by the add see only the
        // caller's values and none left from a pooled instance.
        component.maxLevelRequirement = newMaxLevelRequirement;
        AddComponent(componentIndex, component);
    }
}
