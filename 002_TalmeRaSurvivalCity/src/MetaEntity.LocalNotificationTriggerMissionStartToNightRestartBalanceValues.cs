/*
 * Adds typed accessors to the Entitas entity class MetaEntity for a set of components, each
 * addressed by an index taken from MetaComponentsLookup. Components that carry data all follow one
 * pattern: a getter that casts the stored component, a has-check, and Add, Replace and Remove
 * methods, where Add and Replace obtain an instance through CreateComponent, fill every field from
 * the arguments and then hand it to the entity. Components without data are exposed as bool
 * properties whose setter attaches or detaches a preset instance. No state is kept here beyond the
 * components on the entity, so callers check the has-flag before reading, Add only when absent,
 * and use Replace when a component may already exist.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

public sealed partial class MetaEntity : Entity {

    /// <summary>
    /// Marker property: true exactly when the entity holds the LocalNotificationTriggerMissionStart
    /// component, so reading it never throws, unlike the data getters.
    /// </summary>
    public bool isLocalNotificationTriggerMissionStart {
        get { return HasComponent(MetaComponentsLookup.LocalNotificationTriggerMissionStart); }
        set {
            // Acting only on a real change keeps the setter idempotent; Entitas AddComponent
            // throws when the index is already taken and RemoveComponent throws when it is empty,
            // so setting true twice would fail without this guard.
            if (value != isLocalNotificationTriggerMissionStart) {
                if (value) {
                    // The instance added is the one held in
                    // localNotificationTriggerMissionStartComponent, not a fresh CreateComponent
                    // result, because the marker has no fields to fill.
                    AddComponent(MetaComponentsLookup.LocalNotificationTriggerMissionStart, localNotificationTriggerMissionStartComponent);
                } else {
                    // Removing the marker raises the entity's component-removed event, so groups
                    // matching on this index drop the entity at this point.
                    RemoveComponent(MetaComponentsLookup.LocalNotificationTriggerMissionStart);
                }
            }
        }
    }

    /// <summary>
    /// Same guarded add/remove as the mission-start marker; for example, setting true on an entity
    /// that already has it does nothing, while setting false on one without it also does nothing.
    /// </summary>
    public bool isLocalNotificationTriggerUpgradeBuildingStart {
        get { return HasComponent(MetaComponentsLookup.LocalNotificationTriggerUpgradeBuildingStart); }
        set {
            if (value != isLocalNotificationTriggerUpgradeBuildingStart) {
                if (value) {
                    AddComponent(MetaComponentsLookup.LocalNotificationTriggerUpgradeBuildingStart, localNotificationTriggerUpgradeBuildingStartComponent);
                } else {
                    RemoveComponent(MetaComponentsLookup.LocalNotificationTriggerUpgradeBuildingStart);
                }
            }
        }
    }

    /// <summary>
    /// GetComponent throws when the component is absent, so check hasMapBalanceValues first; the
    /// cast assumes the index maps to MapBalanceValuesComponent.
    /// </summary>
    public MapBalanceValuesComponent mapBalanceValues { get { return (MapBalanceValuesComponent)GetComponent(MetaComponentsLookup.MapBalanceValues); } }
    /// <summary>
    /// Cheap presence test by index; use it to choose between AddMapBalanceValues and
    /// ReplaceMapBalanceValues.
    /// </summary>
    public bool hasMapBalanceValues { get { return HasComponent(MetaComponentsLookup.MapBalanceValues); } }

    /// <summary>
    /// Example: AddMapBalanceValues(3, 60, ids, 8) sets joinMapOnDayNumber 3,
    /// secondsAfterPerishedVillageVictory 60, rewardIds ids and playerCountPerMap 8, then attaches
    /// the component; it throws if the entity already has one, so use Replace in that case.
    /// </summary>
    public void AddMapBalanceValues(int newJoinMapOnDayNumber, int newSecondsAfterPerishedVillageVictory, string[] newRewardIds, int newPlayerCountPerMap) {
        var index = MetaComponentsLookup.MapBalanceValues;
        // CreateComponent may hand back a pooled instance that still holds values from earlier
        // use, which is why every field below is written before the component is attached.
        var component = CreateComponent<MapBalanceValuesComponent>(index);
        component.joinMapOnDayNumber = newJoinMapOnDayNumber;
        component.secondsAfterPerishedVillageVictory = newSecondsAfterPerishedVillageVictory;
        // The array reference is stored as is, not copied, so later edits to the caller's array
        // change the component's contents without any replace event reaching listeners.
        component.rewardIds = newRewardIds;
        component.playerCountPerMap = newPlayerCountPerMap;
        // Attaching fires the component-added event, so the fields must be set before this call
        // for listeners to see complete values.
        AddComponent(index, component);
    }

    /// <summary>
    /// Unlike Add, this works whether or not the component is present: when absent it is added,
    /// when present the old instance is swapped out and a replace event fires.
    /// </summary>
    public void ReplaceMapBalanceValues(int newJoinMapOnDayNumber, int newSecondsAfterPerishedVillageVictory, string[] newRewardIds, int newPlayerCountPerMap) {
        var index = MetaComponentsLookup.MapBalanceValues;
        var component = CreateComponent<MapBalanceValuesComponent>(index);
        component.joinMapOnDayNumber = newJoinMapOnDayNumber;
        component.secondsAfterPerishedVillageVictory = newSecondsAfterPerishedVillageVictory;
        component.rewardIds = newRewardIds;
        component.playerCountPerMap = newPlayerCountPerMap;
        // The previous component, if any, is released by the entity at this call, so references to
        // it kept by callers should not be relied on afterwards.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no MapBalanceValues component is present; guard with hasMapBalanceValues when
    /// presence is unsure.
    /// </summary>
    public void RemoveMapBalanceValues() {
        RemoveComponent(MetaComponentsLookup.MapBalanceValues);
    }

    /// <summary>
    /// Wraps a single MapConfig value; the getter throws when hasMapConfig is false.
    /// </summary>
    public MapConfigComponent mapConfig { get { return (MapConfigComponent)GetComponent(MetaComponentsLookup.MapConfig); } }
    public bool hasMapConfig { get { return HasComponent(MetaComponentsLookup.MapConfig); } }

    /// <summary>
    /// Stores newValue in the component's value field; whether a MapConfig is shared or copied
    /// depends on whether it is a class or struct, which is not determined here.
    /// </summary>
    public void AddMapConfig(TalmeRa.SurvivalCity.SVShared.MapConfig newValue) {
        var index = MetaComponentsLookup.MapConfig;
        var component = CreateComponent<MapConfigComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Safe choice when the config may already be set, since Replace covers both the absent and the
    /// present case.
    /// </summary>
    public void ReplaceMapConfig(TalmeRa.SurvivalCity.SVShared.MapConfig newValue) {
        var index = MetaComponentsLookup.MapConfig;
        var component = CreateComponent<MapConfigComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMapConfig() {
        RemoveComponent(MetaComponentsLookup.MapConfig);
    }

    /// <summary>
    /// Countdown data pairing a map entity id with a start and end time in UTC seconds, held as
    /// long values.
    /// </summary>
    public MapCountdownComponent mapCountdown { get { return (MapCountdownComponent)GetComponent(MetaComponentsLookup.MapCountdown); } }
    public bool hasMapCountdown { get { return HasComponent(MetaComponentsLookup.MapCountdown); } }

    /// <summary>
    /// Start and end are stored exactly as passed; nothing here checks that end is after start, so
    /// any such ordering must be ensured by the caller.
    /// </summary>
    public void AddMapCountdown(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId, long newStartUtcSeconds, long newEndUtcSeconds) {
        var index = MetaComponentsLookup.MapCountdown;
        var component = CreateComponent<MapCountdownComponent>(index);
        component.mapEntityId = newMapEntityId;
        component.startUtcSeconds = newStartUtcSeconds;
        component.endUtcSeconds = newEndUtcSeconds;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use when restarting a countdown on an entity that already has one; calling AddMapCountdown
    /// there would throw.
    /// </summary>
    public void ReplaceMapCountdown(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId, long newStartUtcSeconds, long newEndUtcSeconds) {
        var index = MetaComponentsLookup.MapCountdown;
        var component = CreateComponent<MapCountdownComponent>(index);
        component.mapEntityId = newMapEntityId;
        component.startUtcSeconds = newStartUtcSeconds;
        component.endUtcSeconds = newEndUtcSeconds;
        ReplaceComponent(index, component);
    }

    public void RemoveMapCountdown() {
        RemoveComponent(MetaComponentsLookup.MapCountdown);
    }

    /// <summary>
    /// Links a countdown to a player entity id and a village entity id; read only after checking
    /// hasMapCountdownOwner.
    /// </summary>
    public MapCountdownOwnerComponent mapCountdownOwner { get { return (MapCountdownOwnerComponent)GetComponent(MetaComponentsLookup.MapCountdownOwner); } }
    public bool hasMapCountdownOwner { get { return HasComponent(MetaComponentsLookup.MapCountdownOwner); } }

    /// <summary>
    /// Both ids are written before the add so that listeners reacting to the add see a complete
    /// owner pair.
    /// </summary>
    public void AddMapCountdownOwner(TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newVillageEntityId) {
        var index = MetaComponentsLookup.MapCountdownOwner;
        var component = CreateComponent<MapCountdownOwnerComponent>(index);
        component.playerEntityId = newPlayerEntityId;
        component.villageEntityId = newVillageEntityId;
        AddComponent(index, component);
    }

    public void ReplaceMapCountdownOwner(TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newVillageEntityId) {
        var index = MetaComponentsLookup.MapCountdownOwner;
        var component = CreateComponent<MapCountdownOwnerComponent>(index);
        component.playerEntityId = newPlayerEntityId;
        component.villageEntityId = newVillageEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveMapCountdownOwner() {
        RemoveComponent(MetaComponentsLookup.MapCountdownOwner);
    }

    /// <summary>
    /// Holds a MapId; the component field shares the name mapId with this property, so mapId.mapId
    /// reads the stored value.
    /// </summary>
    public MapIdComponent mapId { get { return (MapIdComponent)GetComponent(MetaComponentsLookup.MapId); } }
    public bool hasMapId { get { return HasComponent(MetaComponentsLookup.MapId); } }

    /// <summary>
    /// Throws if a MapId component is already attached; use ReplaceMapId to change an existing id.
    /// </summary>
    public void AddMapId(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var index = MetaComponentsLookup.MapId;
        var component = CreateComponent<MapIdComponent>(index);
        component.mapId = newMapId;
        AddComponent(index, component);
    }

    public void ReplaceMapId(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var index = MetaComponentsLookup.MapId;
        var component = CreateComponent<MapIdComponent>(index);
        component.mapId = newMapId;
        ReplaceComponent(index, component);
    }

    public void RemoveMapId() {
        RemoveComponent(MetaComponentsLookup.MapId);
    }

    /// <summary>
    /// Marker property recording that map rewards are claimed; false simply means the marker
    /// component is absent.
    /// </summary>
    public bool isMapRewardsClaimed {
        get { return HasComponent(MetaComponentsLookup.MapRewardsClaimed); }
        set {
            // The comparison against the current state keeps repeated assignments harmless: for
            // example, two consecutive sets to true add the marker once and skip the second call.
            if (value != isMapRewardsClaimed) {
                if (value) {
                    AddComponent(MetaComponentsLookup.MapRewardsClaimed, mapRewardsClaimedComponent);
                } else {
                    RemoveComponent(MetaComponentsLookup.MapRewardsClaimed);
                }
            }
        }
    }

    /// <summary>
    /// Holds a list of reward loot ids for a map; check hasMapRewards before reading since the
    /// getter throws when absent.
    /// </summary>
    public MapRewardsComponent mapRewards { get { return (MapRewardsComponent)GetComponent(MetaComponentsLookup.MapRewards); } }
    public bool hasMapRewards { get { return HasComponent(MetaComponentsLookup.MapRewards); } }

    /// <summary>
    /// A null or empty array is stored as given; nothing here rejects it, so readers of
    /// rewardLootIds must handle both.
    /// </summary>
    public void AddMapRewards(string[] newRewardLootIds) {
        var index = MetaComponentsLookup.MapRewards;
        var component = CreateComponent<MapRewardsComponent>(index);
        // As with other array fields here, the caller's array is kept by reference rather than
        // copied.
        component.rewardLootIds = newRewardLootIds;
        AddComponent(index, component);
    }

    public void ReplaceMapRewards(string[] newRewardLootIds) {
        var index = MetaComponentsLookup.MapRewards;
        var component = CreateComponent<MapRewardsComponent>(index);
        component.rewardLootIds = newRewardLootIds;
        ReplaceComponent(index, component);
    }

    public void RemoveMapRewards() {
        RemoveComponent(MetaComponentsLookup.MapRewards);
    }

    /// <summary>
    /// Records a winning player and village by entity id; read only after hasMapWinner is true.
    /// </summary>
    public MapWinnerComponent mapWinner { get { return (MapWinnerComponent)GetComponent(MetaComponentsLookup.MapWinner); } }
    public bool hasMapWinner { get { return HasComponent(MetaComponentsLookup.MapWinner); } }

    /// <summary>
    /// Adding a second winner to the same entity throws; ReplaceMapWinner overwrites instead.
    /// </summary>
    public void AddMapWinner(TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newVillageEntityId) {
        var index = MetaComponentsLookup.MapWinner;
        var component = CreateComponent<MapWinnerComponent>(index);
        component.playerEntityId = newPlayerEntityId;
        component.villageEntityId = newVillageEntityId;
        AddComponent(index, component);
    }

    public void ReplaceMapWinner(TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newVillageEntityId) {
        var index = MetaComponentsLookup.MapWinner;
        var component = CreateComponent<MapWinnerComponent>(index);
        component.playerEntityId = newPlayerEntityId;
        component.villageEntityId = newVillageEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveMapWinner() {
        RemoveComponent(MetaComponentsLookup.MapWinner);
    }

    /// <summary>
    /// Six base maximums for village resources, one int each for ammo, food, metal, stone, wire and
    /// wood.
    /// </summary>
    public MaxVillageResourceBalanceValuesComponent maxVillageResourceBalanceValues { get { return (MaxVillageResourceBalanceValuesComponent)GetComponent(MetaComponentsLookup.MaxVillageResourceBalanceValues); } }
    public bool hasMaxVillageResourceBalanceValues { get { return HasComponent(MetaComponentsLookup.MaxVillageResourceBalanceValues); } }

    /// <summary>
    /// Arguments map to fields by position, so swapping two int arguments compiles cleanly but
    /// stores the values under the wrong resources.
    /// </summary>
    public void AddMaxVillageResourceBalanceValues(int newMaxAmmoBase, int newMaxFoodBase, int newMaxMetalBase, int newMaxStoneBase, int newMaxWireBase, int newMaxWoodBase) {
        var index = MetaComponentsLookup.MaxVillageResourceBalanceValues;
        var component = CreateComponent<MaxVillageResourceBalanceValuesComponent>(index);
        component.maxAmmoBase = newMaxAmmoBase;
        component.maxFoodBase = newMaxFoodBase;
        component.maxMetalBase = newMaxMetalBase;
        component.maxStoneBase = newMaxStoneBase;
        component.maxWireBase = newMaxWireBase;
        component.maxWoodBase = newMaxWoodBase;
        AddComponent(index, component);
    }

    public void ReplaceMaxVillageResourceBalanceValues(int newMaxAmmoBase, int newMaxFoodBase, int newMaxMetalBase, int newMaxStoneBase, int newMaxWireBase, int newMaxWoodBase) {
        var index = MetaComponentsLookup.MaxVillageResourceBalanceValues;
        var component = CreateComponent<MaxVillageResourceBalanceValuesComponent>(index);
        component.maxAmmoBase = newMaxAmmoBase;
        component.maxFoodBase = newMaxFoodBase;
        component.maxMetalBase = newMaxMetalBase;
        component.maxStoneBase = newMaxStoneBase;
        component.maxWireBase = newMaxWireBase;
        component.maxWoodBase = newMaxWoodBase;
        ReplaceComponent(index, component);
    }

    public void RemoveMaxVillageResourceBalanceValues() {
        RemoveComponent(MetaComponentsLookup.MaxVillageResourceBalanceValues);
    }

    /// <summary>
    /// Pairs a membership template id with its MembershipConfig; the getter throws when
    /// hasMembership is false.
    /// </summary>
    public MembershipComponent membership { get { return (MembershipComponent)GetComponent(MetaComponentsLookup.Membership); } }
    public bool hasMembership { get { return HasComponent(MetaComponentsLookup.Membership); } }

    /// <summary>
    /// Both values are written before attaching, keeping the template id and config in step for any
    /// listener on the add event.
    /// </summary>
    public void AddMembership(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.MembershipConfig newConfig) {
        var index = MetaComponentsLookup.Membership;
        var component = CreateComponent<MembershipComponent>(index);
        component.templateId = newTemplateId;
        component.config = newConfig;
        AddComponent(index, component);
    }

    public void ReplaceMembership(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.MembershipConfig newConfig) {
        var index = MetaComponentsLookup.Membership;
        var component = CreateComponent<MembershipComponent>(index);
        component.templateId = newTemplateId;
        component.config = newConfig;
        ReplaceComponent(index, component);
    }

    public void RemoveMembership() {
        RemoveComponent(MetaComponentsLookup.Membership);
    }

    /// <summary>
    /// Balance values keyed by a mercenary template id; check hasMercenaryBalanceValues first.
    /// </summary>
    public MercenaryBalanceValuesComponent mercenaryBalanceValues { get { return (MercenaryBalanceValuesComponent)GetComponent(MetaComponentsLookup.MercenaryBalanceValues); } }
    public bool hasMercenaryBalanceValues { get { return HasComponent(MetaComponentsLookup.MercenaryBalanceValues); } }

    /// <summary>
    /// Stores the template id alongside the value so the component can identify which mercenary
    /// template it describes.
    /// </summary>
    public void AddMercenaryBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newMercenaryTemplateId, TalmeRa.SurvivalCity.SVShared.MercenaryBalanceValues newValue) {
        var index = MetaComponentsLookup.MercenaryBalanceValues;
        var component = CreateComponent<MercenaryBalanceValuesComponent>(index);
        component.mercenaryTemplateId = newMercenaryTemplateId;
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMercenaryBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newMercenaryTemplateId, TalmeRa.SurvivalCity.SVShared.MercenaryBalanceValues newValue) {
        var index = MetaComponentsLookup.MercenaryBalanceValues;
        var component = CreateComponent<MercenaryBalanceValuesComponent>(index);
        component.mercenaryTemplateId = newMercenaryTemplateId;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMercenaryBalanceValues() {
        RemoveComponent(MetaComponentsLookup.MercenaryBalanceValues);
    }

    public MilestoneBalanceValuesComponent milestoneBalanceValues { get { return (MilestoneBalanceValuesComponent)GetComponent(MetaComponentsLookup.MilestoneBalanceValues); } }
    public bool hasMilestoneBalanceValues { get { return HasComponent(MetaComponentsLookup.MilestoneBalanceValues); } }

    /// <summary>
    /// The value type here comes from the TalmeRa.SurvivalCity namespace, not SVShared like the
    /// template id beside it.
    /// </summary>
    public void AddMilestoneBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newMilestoneTemplateId, TalmeRa.SurvivalCity.MilestoneBalanceValues newValue) {
        // Body follows the same pattern as the other Add methods: take an instance by index, write
        // both fields, then attach.
        var index = MetaComponentsLookup.MilestoneBalanceValues;
        var component = CreateComponent<MilestoneBalanceValuesComponent>(index);
        component.milestoneTemplateId = newMilestoneTemplateId;
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace variant, usable whether or not the milestone balance component already exists on the
    /// entity.
    /// </summary>
    public void ReplaceMilestoneBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newMilestoneTemplateId, TalmeRa.SurvivalCity.MilestoneBalanceValues newValue) {
        var index = MetaComponentsLookup.MilestoneBalanceValues;
        var component = CreateComponent<MilestoneBalanceValuesComponent>(index);
        component.milestoneTemplateId = newMilestoneTemplateId;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMilestoneBalanceValues() {
        RemoveComponent(MetaComponentsLookup.MilestoneBalanceValues);
    }

    /// <summary>
    /// Mission balance data: template id, mission type, duration in seconds, availability in days
    /// and reward loot ids.
    /// </summary>
    public MissionBalanceValuesComponent missionBalanceValues { get { return (MissionBalanceValuesComponent)GetComponent(MetaComponentsLookup.MissionBalanceValues); } }
    public bool hasMissionBalanceValues { get { return HasComponent(MetaComponentsLookup.MissionBalanceValues); } }

    /// <summary>
    /// Throws when the entity already has this component; durationSeconds and availableForDays are
    /// stored unchecked, so zero or negative values pass through.
    /// </summary>
    public void AddMissionBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newMissionTemplateId, TalmeRa.SurvivalCity.SVShared.MissionType newMissionType, int newDurationSeconds, int newAvailableForDays, string[] newRewardLootIds) {
        var index = MetaComponentsLookup.MissionBalanceValues;
        var component = CreateComponent<MissionBalanceValuesComponent>(index);
        component.missionTemplateId = newMissionTemplateId;
        component.missionType = newMissionType;
        component.durationSeconds = newDurationSeconds;
        component.availableForDays = newAvailableForDays;
        // The reward array is held by reference, so the caller should not reuse or modify it after
        // passing it in.
        component.rewardLootIds = newRewardLootIds;
        AddComponent(index, component);
    }

    public void ReplaceMissionBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newMissionTemplateId, TalmeRa.SurvivalCity.SVShared.MissionType newMissionType, int newDurationSeconds, int newAvailableForDays, string[] newRewardLootIds) {
        var index = MetaComponentsLookup.MissionBalanceValues;
        var component = CreateComponent<MissionBalanceValuesComponent>(index);
        component.missionTemplateId = newMissionTemplateId;
        component.missionType = newMissionType;
        component.durationSeconds = newDurationSeconds;
        component.availableForDays = newAvailableForDays;
        component.rewardLootIds = newRewardLootIds;
        ReplaceComponent(index, component);
    }

    public void RemoveMissionBalanceValues() {
        RemoveComponent(MetaComponentsLookup.MissionBalanceValues);
    }

    /// <summary>
    /// Bonus loot for a mission template: a float chance plus reward loot ids; read only when
    /// hasMissionBonusLootValues is true.
    /// </summary>
    public MissionBonusLootValuesComponent missionBonusLootValues { get { return (MissionBonusLootValuesComponent)GetComponent(MetaComponentsLookup.MissionBonusLootValues); } }
    public bool hasMissionBonusLootValues { get { return HasComponent(MetaComponentsLookup.MissionBonusLootValues); } }

    /// <summary>
    /// Example: AddMissionBonusLootValues(id, 0.25f, ids) stores chance 0.25 with no clamping, so a
    /// value outside any expected range is kept as given.
    /// </summary>
    public void AddMissionBonusLootValues(TalmeRa.SurvivalCity.SVShared.TemplateId newMissionTemplateId, float newChance, string[] newRewardLootIds) {
        var index = MetaComponentsLookup.MissionBonusLootValues;
        var component = CreateComponent<MissionBonusLootValuesComponent>(index);
        component.missionTemplateId = newMissionTemplateId;
        // The chance is stored as passed; nothing here converts it or checks it.
        component.chance = newChance;
        component.rewardLootIds = newRewardLootIds;
        AddComponent(index, component);
    }

    public void ReplaceMissionBonusLootValues(TalmeRa.SurvivalCity.SVShared.TemplateId newMissionTemplateId, float newChance, string[] newRewardLootIds) {
        var index = MetaComponentsLookup.MissionBonusLootValues;
        var component = CreateComponent<MissionBonusLootValuesComponent>(index);
        component.missionTemplateId = newMissionTemplateId;
        component.chance = newChance;
        component.rewardLootIds = newRewardLootIds;
        ReplaceComponent(index, component);
    }

    public void RemoveMissionBonusLootValues() {
        RemoveComponent(MetaComponentsLookup.MissionBonusLootValues);
    }

    /// <summary>
    /// Difficulty tuning for missions: success chances for the base and for the first and second
    /// survivor, hourly experience gain, and three bonus chances.
    /// </summary>
    public MissionDifficultyBalanceValuesComponent missionDifficultyBalanceValues { get { return (MissionDifficultyBalanceValuesComponent)GetComponent(MetaComponentsLookup.MissionDifficultyBalanceValues); } }
    public bool hasMissionDifficultyBalanceValues { get { return HasComponent(MetaComponentsLookup.MissionDifficultyBalanceValues); } }

    /// <summary>
    /// Nine arguments are copied to nine fields in order; several adjacent float parameters share a
    /// type, so a misordered call compiles and silently swaps values.
    /// </summary>
    public void AddMissionDifficultyBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newDifficulty, TalmeRa.SurvivalCity.SVShared.MissionDifficultyType newType, float newSuccessChanceBase, float newSuccessChanceFirstSurvivor, float newSuccessChanceSecondSurvivor, float newExperienceGainPerHour, float newFirstSurvivorLevelBonusChance, float newSecondSurvivorLevelBonusChance, float newIntelligenceStatBonusChance) {
        var index = MetaComponentsLookup.MissionDifficultyBalanceValues;
        var component = CreateComponent<MissionDifficultyBalanceValuesComponent>(index);
        component.difficulty = newDifficulty;
        component.type = newType;
        component.successChanceBase = newSuccessChanceBase;
        component.successChanceFirstSurvivor = newSuccessChanceFirstSurvivor;
        component.successChanceSecondSurvivor = newSuccessChanceSecondSurvivor;
        component.experienceGainPerHour = newExperienceGainPerHour;
        component.firstSurvivorLevelBonusChance = newFirstSurvivorLevelBonusChance;
        component.secondSurvivorLevelBonusChance = newSecondSurvivorLevelBonusChance;
        component.intelligenceStatBonusChance = newIntelligenceStatBonusChance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace variant with the same nine fields; every field is rewritten so no value from a
    /// pooled or earlier instance survives.
    /// </summary>
    public void ReplaceMissionDifficultyBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newDifficulty, TalmeRa.SurvivalCity.SVShared.MissionDifficultyType newType, float newSuccessChanceBase, float newSuccessChanceFirstSurvivor, float newSuccessChanceSecondSurvivor, float newExperienceGainPerHour, float newFirstSurvivorLevelBonusChance, float newSecondSurvivorLevelBonusChance, float newIntelligenceStatBonusChance) {
        var index = MetaComponentsLookup.MissionDifficultyBalanceValues;
        var component = CreateComponent<MissionDifficultyBalanceValuesComponent>(index);
        component.difficulty = newDifficulty;
        component.type = newType;
        component.successChanceBase = newSuccessChanceBase;
        component.successChanceFirstSurvivor = newSuccessChanceFirstSurvivor;
        component.successChanceSecondSurvivor = newSuccessChanceSecondSurvivor;
        component.experienceGainPerHour = newExperienceGainPerHour;
        component.firstSurvivorLevelBonusChance = newFirstSurvivorLevelBonusChance;
        component.secondSurvivorLevelBonusChance = newSecondSurvivorLevelBonusChance;
        component.intelligenceStatBonusChance = newIntelligenceStatBonusChance;
        ReplaceComponent(index, component);
    }

    public void RemoveMissionDifficultyBalanceValues() {
        RemoveComponent(MetaComponentsLookup.MissionDifficultyBalanceValues);
    }

    /// <summary>
    /// A single float for the success chance on mission failure; the getter throws when the
    /// component is absent.
    /// </summary>
    public MissionFailBalanceValuesComponent missionFailBalanceValues { get { return (MissionFailBalanceValuesComponent)GetComponent(MetaComponentsLookup.MissionFailBalanceValues); } }
    public bool hasMissionFailBalanceValues { get { return HasComponent(MetaComponentsLookup.MissionFailBalanceValues); } }

    /// <summary>
    /// Writes the one field and attaches; throws if the entity already has this component.
    /// </summary>
    public void AddMissionFailBalanceValues(float newSuccessChanceForMissionFail) {
        var index = MetaComponentsLookup.MissionFailBalanceValues;
        var component = CreateComponent<MissionFailBalanceValuesComponent>(index);
        component.successChanceForMissionFail = newSuccessChanceForMissionFail;
        AddComponent(index, component);
    }

    public void ReplaceMissionFailBalanceValues(float newSuccessChanceForMissionFail) {
        var index = MetaComponentsLookup.MissionFailBalanceValues;
        var component = CreateComponent<MissionFailBalanceValuesComponent>(index);
        component.successChanceForMissionFail = newSuccessChanceForMissionFail;
        ReplaceComponent(index, component);
    }

    public void RemoveMissionFailBalanceValues() {
        RemoveComponent(MetaComponentsLookup.MissionFailBalanceValues);
    }

    /// <summary>
    /// Maps a player entity id to a map entity id; read only after hasMostCurrentMapOfPlayer is
    /// true.
    /// </summary>
    public MostCurrentMapOfPlayerComponent mostCurrentMapOfPlayer { get { return (MostCurrentMapOfPlayerComponent)GetComponent(MetaComponentsLookup.MostCurrentMapOfPlayer); } }
    public bool hasMostCurrentMapOfPlayer { get { return HasComponent(MetaComponentsLookup.MostCurrentMapOfPlayer); } }

    /// <summary>
    /// Both ids are written before the add, so listeners never observe the player id without its
    /// map id.
    /// </summary>
    public void AddMostCurrentMapOfPlayer(TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId) {
        var index = MetaComponentsLookup.MostCurrentMapOfPlayer;
        var component = CreateComponent<MostCurrentMapOfPlayerComponent>(index);
        component.playerEntityId = newPlayerEntityId;
        component.mapEntityId = newMapEntityId;
        AddComponent(index, component);
    }

    public void ReplaceMostCurrentMapOfPlayer(TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId) {
        var index = MetaComponentsLookup.MostCurrentMapOfPlayer;
        var component = CreateComponent<MostCurrentMapOfPlayerComponent>(index);
        component.playerEntityId = newPlayerEntityId;
        component.mapEntityId = newMapEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveMostCurrentMapOfPlayer() {
        RemoveComponent(MetaComponentsLookup.MostCurrentMapOfPlayer);
    }

    /// <summary>
    /// Night balance data: a NightId and an array of zombie modificators.
    /// </summary>
    public NightBalanceValuesComponent nightBalanceValues { get { return (NightBalanceValuesComponent)GetComponent(MetaComponentsLookup.NightBalanceValues); } }
    public bool hasNightBalanceValues { get { return HasComponent(MetaComponentsLookup.NightBalanceValues); } }

    /// <summary>
    /// The modificators array is stored by reference and may be null or empty; nothing here checks
    /// it.
    /// </summary>
    public void AddNightBalanceValues(TalmeRa.SurvivalCity.SVShared.NightId newId, TalmeRa.SurvivalCity.SVShared.UnitModificators[] newZombieModificators) {
        var index = MetaComponentsLookup.NightBalanceValues;
        var component = CreateComponent<NightBalanceValuesComponent>(index);
        component.id = newId;
        // Later changes to the passed array show up in this component without a replace event, so
        // pass a fresh array when listeners must be notified.
        component.zombieModificators = newZombieModificators;
        AddComponent(index, component);
    }

    public void ReplaceNightBalanceValues(TalmeRa.SurvivalCity.SVShared.NightId newId, TalmeRa.SurvivalCity.SVShared.UnitModificators[] newZombieModificators) {
        var index = MetaComponentsLookup.NightBalanceValues;
        var component = CreateComponent<NightBalanceValuesComponent>(index);
        component.id = newId;
        component.zombieModificators = newZombieModificators;
        ReplaceComponent(index, component);
    }

    public void RemoveNightBalanceValues() {
        RemoveComponent(MetaComponentsLookup.NightBalanceValues);
    }

    /// <summary>
    /// Wraps a single NightRestartBalanceValues object in the field values; check
    /// hasNightRestartBalanceValues before reading.
    /// </summary>
    public NightRestartBalanceValuesComponent nightRestartBalanceValues { get { return (NightRestartBalanceValuesComponent)GetComponent(MetaComponentsLookup.NightRestartBalanceValues); } }
    public bool hasNightRestartBalanceValues { get { return HasComponent(MetaComponentsLookup.NightRestartBalanceValues); } }

    /// <summary>
    /// Throws when a night restart component is already attached; call
    /// ReplaceNightRestartBalanceValues instead in that case.
    /// </summary>
    public void AddNightRestartBalanceValues(TalmeRa.SurvivalCity.SVShared.NightRestartBalanceValues newValues) {
        var index = MetaComponentsLookup.NightRestartBalanceValues;
        var component = CreateComponent<NightRestartBalanceValuesComponent>(index);
        component.values = newValues;
        AddComponent(index, component);
    }

    public void ReplaceNightRestartBalanceValues(TalmeRa.SurvivalCity.SVShared.NightRestartBalanceValues newValues) {
        var index = MetaComponentsLookup.NightRestartBalanceValues;
        var component = CreateComponent<NightRestartBalanceValuesComponent>(index);
        component.values = newValues;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the component is absent, like every Remove method here; pair it with the
    /// has-check when presence is not certain.
    /// </summary>
    public void RemoveNightRestartBalanceValues() {
        RemoveComponent(MetaComponentsLookup.NightRestartBalanceValues);
    }
}
