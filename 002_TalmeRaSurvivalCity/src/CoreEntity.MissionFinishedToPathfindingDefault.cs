using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

public sealed partial class CoreEntity : Entitas.Entity {
    /// <summary>
    /// Each component type here has one fixed index, 251 through 284 in this part. Data-free
    /// components are exposed as a bool property. Components with values get a getter, a has-test,
    /// and Add, Replace and Remove methods.
    /// </summary>
    public bool isMissionFinished {
        get { return HasComponent(251); }
        set {
            // The comparison makes the setter idempotent. Entitas throws when adding a component
            // the entity already has, or removing one it lacks, so assigning the current value
            // must do nothing. Setting true twice adds index 251 once and raises one change event;
            // the second assignment finds HasComponent(251) true and returns.
            if (value != isMissionFinished) {
                if (value) {
                    // The flag carries no data, so the instance held in missionFinishedComponent
                    // is added as it is instead of a new one from CreateComponent.
                    AddComponent(251, missionFinishedComponent);
                } else {
                    RemoveComponent(251);
                }
            }
        }
    }

    /// <summary>
    /// GetComponent throws when index 252 is absent, so test hasMissionIndex first. The cast relies
    /// on 252 naming MissionIndexComponent in every member here; if the number changes, it must
    /// change in the getter, the has-test and all three methods together.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.MissionIndexComponent missionIndex { get { return (TalmeRa.SurvivalCity.SVShared.Core.MissionIndexComponent)GetComponent(252); } }
    public bool hasMissionIndex { get { return HasComponent(252); } }

    public void AddMissionIndex(int newValue) {
        var index = 252;
        // CreateComponent can return a pooled instance that still holds values from an earlier
        // use. Every field must therefore be assigned before the component is added. A field added
        // to this component type later needs its own assignment here and in ReplaceMissionIndex,
        // or it keeps stale data.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionIndexComponent>(index);
        component.value = newValue;
        // AddComponent throws if index 252 is already present. When the entity may already carry a
        // mission index, ReplaceMissionIndex avoids that.
        AddComponent(index, component);
    }

    public void ReplaceMissionIndex(int newValue) {
        var index = 252;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionIndexComponent>(index);
        component.value = newValue;
        // ReplaceComponent adds the component when it is absent and otherwise swaps it in,
        // returning the old instance to its pool. Reactive systems see updates made this way.
        // Writing missionIndex.value directly changes the number without any event.
        ReplaceComponent(index, component);
    }

    public void RemoveMissionIndex() {
        // RemoveComponent throws when the entity lacks index 252. Guard with hasMissionIndex where
        // absence is possible.
        RemoveComponent(252);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MissionRewardComponent missionReward { get { return (TalmeRa.SurvivalCity.SVShared.Core.MissionRewardComponent)GetComponent(253); } }
    public bool hasMissionReward { get { return HasComponent(253); } }

    public void AddMissionReward(string[] newRewardIds) {
        var index = 253;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionRewardComponent>(index);
        // The array reference is stored, not a copy. Later writes to the caller's array change the
        // rewards without a replace event. A null or empty array is stored as given, with no check
        // here.
        component.rewardIds = newRewardIds;
        AddComponent(index, component);
    }

    public void ReplaceMissionReward(string[] newRewardIds) {
        var index = 253;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionRewardComponent>(index);
        // Handing in a new array changes the reference and notifies observers in one step. Editing
        // the stored array in place and passing it back updates the contents, but observers only
        // learn of it through this call.
        component.rewardIds = newRewardIds;
        ReplaceComponent(index, component);
    }

    public void RemoveMissionReward() {
        RemoveComponent(253);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusComponent missionSuccessBonus { get { return (TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusComponent)GetComponent(254); } }
    public bool hasMissionSuccessBonus { get { return HasComponent(254); } }

    public void AddMissionSuccessBonus(float newValue) {
        var index = 254;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMissionSuccessBonus(float newValue) {
        var index = 254;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMissionSuccessBonus() {
        RemoveComponent(254);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusStatComponent missionSuccessBonusStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusStatComponent)GetComponent(255); } }
    public bool hasMissionSuccessBonusStat { get { return HasComponent(255); } }

    public void AddMissionSuccessBonusStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 255;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusStatComponent>(index);
        // Only the id is stored. Whether the entity it names still exists is not checked here.
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceMissionSuccessBonusStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 255;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveMissionSuccessBonusStat() {
        RemoveComponent(255);
    }

    public bool isMissionSuccessful {
        get { return HasComponent(256); }
        set {
            if (value != isMissionSuccessful) {
                if (value) {
                    AddComponent(256, missionSuccessfulComponent);
                } else {
                    RemoveComponent(256);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MoraleStatEffectComponent moraleStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.MoraleStatEffectComponent)GetComponent(257); } }
    public bool hasMoraleStatEffect { get { return HasComponent(257); } }

    public void AddMoraleStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 257;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoraleStatEffectComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceMoraleStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 257;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoraleStatEffectComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveMoraleStatEffect() {
        RemoveComponent(257);
    }

    public bool isMorning {
        get { return HasComponent(258); }
        set {
            if (value != isMorning) {
                if (value) {
                    // Morning and night are separate components: isMorning (258) and Night (270)
                    // can both be present, and nothing here clears one when the other is set.
                    AddComponent(258, morningComponent);
                } else {
                    RemoveComponent(258);
                }
            }
        }
    }

    public bool isMortal {
        get { return HasComponent(259); }
        set {
            if (value != isMortal) {
                if (value) {
                    AddComponent(259, mortalComponent);
                } else {
                    RemoveComponent(259);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MoveDelayComponent moveDelay { get { return (TalmeRa.SurvivalCity.SVShared.Core.MoveDelayComponent)GetComponent(260); } }
    public bool hasMoveDelay { get { return HasComponent(260); } }

    public void AddMoveDelay(int newValue) {
        var index = 260;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveDelayComponent>(index);
        // The delay is an int stored without bounds. Zero and negative values are accepted here.
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMoveDelay(int newValue) {
        var index = 260;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveDelayComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMoveDelay() {
        RemoveComponent(260);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MovementSlowDownEffectComponent movementSlowDownEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.MovementSlowDownEffectComponent)GetComponent(261); } }
    public bool hasMovementSlowDownEffect { get { return HasComponent(261); } }

    public void AddMovementSlowDownEffect(float newValue) {
        var index = 261;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MovementSlowDownEffectComponent>(index);
        // The slow-down value is stored unchecked. Any scaling or clamping happens wherever it is
        // read.
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMovementSlowDownEffect(float newValue) {
        var index = 261;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MovementSlowDownEffectComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMovementSlowDownEffect() {
        RemoveComponent(261);
    }

    public bool isMoveOutOfBadlyDamagedBuilding {
        get { return HasComponent(262); }
        set {
            // This flag and the delay and modifier components at 263 and 264 are set
            // independently. Turning the flag off leaves those two in place.
            if (value != isMoveOutOfBadlyDamagedBuilding) {
                if (value) {
                    AddComponent(262, moveOutOfBadlyDamagedBuildingComponent);
                } else {
                    RemoveComponent(262);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayComponent moveOutOfBadlyDamagedBuildingDelay { get { return (TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayComponent)GetComponent(263); } }
    public bool hasMoveOutOfBadlyDamagedBuildingDelay { get { return HasComponent(263); } }

    public void AddMoveOutOfBadlyDamagedBuildingDelay(int newValue) {
        var index = 263;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMoveOutOfBadlyDamagedBuildingDelay(int newValue) {
        var index = 263;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMoveOutOfBadlyDamagedBuildingDelay() {
        RemoveComponent(263);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayModifierComponent moveOutOfBadlyDamagedBuildingDelayModifier { get { return (TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayModifierComponent)GetComponent(264); } }
    public bool hasMoveOutOfBadlyDamagedBuildingDelayModifier { get { return HasComponent(264); } }

    public void AddMoveOutOfBadlyDamagedBuildingDelayModifier(float newValue) {
        var index = 264;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayModifierComponent>(index);
        // The modifier is stored as a raw float. Nothing here combines it with
        // moveOutOfBadlyDamagedBuildingDelay.
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMoveOutOfBadlyDamagedBuildingDelayModifier(float newValue) {
        var index = 264;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayModifierComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMoveOutOfBadlyDamagedBuildingDelayModifier() {
        RemoveComponent(264);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedComponent moveSpeed { get { return (TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedComponent)GetComponent(265); } }
    public bool hasMoveSpeed { get { return HasComponent(265); } }

    public void AddMoveSpeed(float newValue) {
        var index = 265;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedComponent>(index);
        // No range check is made. A zero or negative speed is stored unchanged, and so is NaN.
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMoveSpeed(float newValue) {
        var index = 265;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMoveSpeed() {
        RemoveComponent(265);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedStatComponent moveSpeedStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedStatComponent)GetComponent(266); } }
    public bool hasMoveSpeedStat { get { return HasComponent(266); } }

    public void AddMoveSpeedStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 266;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceMoveSpeedStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 266;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveMoveSpeedStat() {
        RemoveComponent(266);
    }

    public bool isNeedRepair {
        get { return HasComponent(267); }
        set {
            if (value != isNeedRepair) {
                if (value) {
                    AddComponent(267, needRepairComponent);
                } else {
                    RemoveComponent(267);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.NextPlayerMilestoneComponent nextPlayerMilestone { get { return (TalmeRa.SurvivalCity.SVShared.Core.NextPlayerMilestoneComponent)GetComponent(268); } }
    public bool hasNextPlayerMilestone { get { return HasComponent(268); } }

    public void AddNextPlayerMilestone(int newValue) {
        var index = 268;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NextPlayerMilestoneComponent>(index);
        // The milestone is an int stored unchecked, and Replace is the way to advance it so
        // observers see the change.
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceNextPlayerMilestone(int newValue) {
        var index = 268;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NextPlayerMilestoneComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveNextPlayerMilestone() {
        RemoveComponent(268);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.NextUpgradeComponent nextUpgrade { get { return (TalmeRa.SurvivalCity.SVShared.Core.NextUpgradeComponent)GetComponent(269); } }
    public bool hasNextUpgrade { get { return HasComponent(269); } }

    public void AddNextUpgrade(TalmeRa.SurvivalCity.SVShared.TemplateId newNextBuildingTemplateId) {
        var index = 269;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NextUpgradeComponent>(index);
        // The template id is the only field. An entity without a next upgrade simply lacks index
        // 269, and hasNextUpgrade is the test.
        component.nextBuildingTemplateId = newNextBuildingTemplateId;
        AddComponent(index, component);
    }

    public void ReplaceNextUpgrade(TalmeRa.SurvivalCity.SVShared.TemplateId newNextBuildingTemplateId) {
        var index = 269;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NextUpgradeComponent>(index);
        component.nextBuildingTemplateId = newNextBuildingTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveNextUpgrade() {
        RemoveComponent(269);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.NightComponent night { get { return (TalmeRa.SurvivalCity.SVShared.Core.NightComponent)GetComponent(270); } }
    public bool hasNight { get { return HasComponent(270); } }

    public void AddNight(TalmeRa.SurvivalCity.SVShared.NightId newId) {
        var index = 270;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NightComponent>(index);
        // The night id is written into a freshly created component before it is added. Add and
        // Replace differ only in whether an existing Night component is allowed.
        component.id = newId;
        AddComponent(index, component);
    }

    public void ReplaceNight(TalmeRa.SurvivalCity.SVShared.NightId newId) {
        var index = 270;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NightComponent>(index);
        component.id = newId;
        ReplaceComponent(index, component);
    }

    public void RemoveNight() {
        RemoveComponent(270);
    }

    public bool isNightGridMovable {
        get { return HasComponent(271); }
        set {
            if (value != isNightGridMovable) {
                if (value) {
                    AddComponent(271, nightGridMovableComponent);
                } else {
                    RemoveComponent(271);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.NightRetryCountComponent nightRetryCount { get { return (TalmeRa.SurvivalCity.SVShared.Core.NightRetryCountComponent)GetComponent(272); } }
    public bool hasNightRetryCount { get { return HasComponent(272); } }

    public void AddNightRetryCount(int newValue) {
        var index = 272;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NightRetryCountComponent>(index);
        // The retry count is stored as given. Replace it with an incremented value rather than
        // mutating nightRetryCount.value, so that change events fire.
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceNightRetryCount(int newValue) {
        var index = 272;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NightRetryCountComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveNightRetryCount() {
        RemoveComponent(272);
    }

    public bool isNightSpawningStart {
        get { return HasComponent(273); }
        set {
            if (value != isNightSpawningStart) {
                if (value) {
                    // Because of the equality guard, setting this flag true while it is already
                    // set raises no new event. A system waiting for the add sees the flag only
                    // once until it is cleared.
                    AddComponent(273, nightSpawningStartComponent);
                } else {
                    RemoveComponent(273);
                }
            }
        }
    }

    public bool isNightWeather {
        get { return HasComponent(274); }
        set {
            if (value != isNightWeather) {
                if (value) {
                    // NightWeather is a flag of its own and is not tied to the Night component at
                    // 270. Each must be added and removed separately.
                    AddComponent(274, nightWeatherComponent);
                } else {
                    RemoveComponent(274);
                }
            }
        }
    }

    public bool isNoiseCanBeMade {
        get { return HasComponent(275); }
        set {
            if (value != isNoiseCanBeMade) {
                if (value) {
                    AddComponent(275, noiseCanBeMadeComponent);
                } else {
                    RemoveComponent(275);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.OnMissionComponent onMission { get { return (TalmeRa.SurvivalCity.SVShared.Core.OnMissionComponent)GetComponent(276); } }
    public bool hasOnMission { get { return HasComponent(276); } }

    public void AddOnMission(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId) {
        var index = 276;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.OnMissionComponent>(index);
        // OnMission holds a single mission id. Adding a second mission to the same entity throws,
        // while replacing overwrites the first id.
        component.missionId = newMissionId;
        AddComponent(index, component);
    }

    public void ReplaceOnMission(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId) {
        var index = 276;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.OnMissionComponent>(index);
        component.missionId = newMissionId;
        ReplaceComponent(index, component);
    }

    public void RemoveOnMission() {
        RemoveComponent(276);
    }

    public bool isOutstandingDailyLoginReward {
        get { return HasComponent(277); }
        set {
            if (value != isOutstandingDailyLoginReward) {
                if (value) {
                    AddComponent(277, outstandingDailyLoginRewardComponent);
                } else {
                    RemoveComponent(277);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.PartOfBuildingComponent partOfBuilding { get { return (TalmeRa.SurvivalCity.SVShared.Core.PartOfBuildingComponent)GetComponent(278); } }
    public bool hasPartOfBuilding { get { return HasComponent(278); } }

    public void AddPartOfBuilding(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId) {
        var index = 278;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfBuildingComponent>(index);
        // An entity can belong to one building through this component. Replacing moves it to
        // another building by overwriting the id.
        component.buildingId = newBuildingId;
        AddComponent(index, component);
    }

    public void ReplacePartOfBuilding(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId) {
        var index = 278;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfBuildingComponent>(index);
        component.buildingId = newBuildingId;
        ReplaceComponent(index, component);
    }

    public void RemovePartOfBuilding() {
        RemoveComponent(278);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.PartOfMapComponent partOfMap { get { return (TalmeRa.SurvivalCity.SVShared.Core.PartOfMapComponent)GetComponent(279); } }
    public bool hasPartOfMap { get { return HasComponent(279); } }

    public void AddPartOfMap(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var index = 279;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfMapComponent>(index);
        component.mapId = newMapId;
        AddComponent(index, component);
    }

    public void ReplacePartOfMap(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var index = 279;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfMapComponent>(index);
        component.mapId = newMapId;
        ReplaceComponent(index, component);
    }

    public void RemovePartOfMap() {
        RemoveComponent(279);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileComponent partOfProjectile { get { return (TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileComponent)GetComponent(280); } }
    public bool hasPartOfProjectile { get { return HasComponent(280); } }

    public void AddPartOfProjectile(TalmeRa.SurvivalCity.SVShared.CoreEntityId newProjectileId) {
        var index = 280;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileComponent>(index);
        component.projectileId = newProjectileId;
        AddComponent(index, component);
    }

    public void ReplacePartOfProjectile(TalmeRa.SurvivalCity.SVShared.CoreEntityId newProjectileId) {
        var index = 280;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileComponent>(index);
        component.projectileId = newProjectileId;
        ReplaceComponent(index, component);
    }

    public void RemovePartOfProjectile() {
        RemoveComponent(280);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileHitComponent partOfProjectileHit { get { return (TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileHitComponent)GetComponent(281); } }
    public bool hasPartOfProjectileHit { get { return HasComponent(281); } }

    public void AddPartOfProjectileHit(TalmeRa.SurvivalCity.SVShared.CoreEntityId newProjectileHitId) {
        var index = 281;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileHitComponent>(index);
        component.projectileHitId = newProjectileHitId;
        AddComponent(index, component);
    }

    public void ReplacePartOfProjectileHit(TalmeRa.SurvivalCity.SVShared.CoreEntityId newProjectileHitId) {
        var index = 281;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileHitComponent>(index);
        component.projectileHitId = newProjectileHitId;
        ReplaceComponent(index, component);
    }

    public void RemovePartOfProjectileHit() {
        RemoveComponent(281);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.PartOfWaveComponent partOfWave { get { return (TalmeRa.SurvivalCity.SVShared.Core.PartOfWaveComponent)GetComponent(282); } }
    public bool hasPartOfWave { get { return HasComponent(282); } }

    /// <summary>
    /// The wave is referenced by entity id, stored under the field name value rather than a named
    /// id field.
    /// </summary>
    public void AddPartOfWave(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
        var index = 282;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfWaveComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePartOfWave(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
        var index = 282;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfWaveComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePartOfWave() {
        RemoveComponent(282);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.PathfindingAggressiveComponent pathfindingAggressive { get { return (TalmeRa.SurvivalCity.SVShared.Core.PathfindingAggressiveComponent)GetComponent(283); } }
    public bool hasPathfindingAggressive { get { return HasComponent(283); } }

    public void AddPathfindingAggressive(float newRange) {
        var index = 283;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PathfindingAggressiveComponent>(index);
        // The range is stored as given, with no check for zero, negative or non-finite values.
        component.range = newRange;
        AddComponent(index, component);
    }

    public void ReplacePathfindingAggressive(float newRange) {
        var index = 283;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PathfindingAggressiveComponent>(index);
        component.range = newRange;
        ReplaceComponent(index, component);
    }

    public void RemovePathfindingAggressive() {
        RemoveComponent(283);
    }

    /// <summary>
    /// Nothing here keeps this flag and PathfindingAggressive (index 283) apart. An entity can
    /// carry both, and code that reads them decides which one wins.
    /// </summary>
    public bool isPathfindingDefault {
        get { return HasComponent(284); }
        set {
            if (value != isPathfindingDefault) {
                if (value) {
                    AddComponent(284, pathfindingDefaultComponent);
                } else {
                    RemoveComponent(284);
                }
            }
        }
    }
}
