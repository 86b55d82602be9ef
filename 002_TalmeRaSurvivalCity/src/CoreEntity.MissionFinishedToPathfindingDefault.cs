/*
 * Typed accessors on the core entity for one span of component kinds: mission state, movement,
 * night, membership of a building, map, projectile or wave, and pathfinding. Flag kinds carry no
 * data and appear as bool properties. Their getter tests the slot and their setter adds or removes
 * a preset instance. Data kinds get a read property, a has-property, and Add, Replace and Remove
 * methods. These take an instance from the pool for that index, fill its one field and hand it to
 * Entitas. All of them share the entity's slot array and the context-wide pools, and every change
 * raises the add, replace or remove event the context passes on.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

public sealed partial class CoreEntity : Entitas.Entity {
    /// <summary>
    /// Tracks presence only. The getter is a null test on the slot. The setter passes the instance
    /// held in missionFinishedComponent instead of calling CreateComponent, so setting the flag
    /// takes nothing from the pool.
    /// </summary>
    public bool isMissionFinished {
        get { return HasComponent(CoreComponentsLookup.MissionFinished); }
        set {
            // The comparison makes the setter idempotent. Entitas throws when adding a component
            // the entity already has, or removing one it lacks, so assigning the current value
            // must do nothing. Setting true twice adds index 251 once and raises one change event;
            // the second assignment finds HasComponent(CoreComponentsLookup.MissionFinished) true and returns.
            if (value != isMissionFinished) {
                if (value) {
                    // AddComponent throws on a destroyed entity. Destroying empties every slot, so
                    // setting this flag true after Destroy throws. Setting it false finds the
                    // value unchanged and returns without touching the entity.
                    AddComponent(CoreComponentsLookup.MissionFinished, missionFinishedComponent);
                } else {
                    // Swaps the slot to null and raises OnComponentRemoved with the old instance.
                    // It then pushes that instance onto the pool for this index while the pool
                    // holds fewer than 32 entries; past that the instance is dropped.
                    RemoveComponent(CoreComponentsLookup.MissionFinished);
                }
            }
        }
    }

    /// <summary>
    /// GetComponent throws an EntitasException when the slot is empty, so callers test
    /// hasMissionIndex first. The result is the live component in the slot, so writing its field
    /// directly bypasses ReplaceComponent and raises none of its events.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.MissionIndexComponent missionIndex { get { return (TalmeRa.SurvivalCity.SVShared.Core.MissionIndexComponent)GetComponent(CoreComponentsLookup.MissionIndex); } }
    /// <summary>
    /// A plain null test on the slot that does not throw. On a destroyed entity it returns false,
    /// because destruction clears every slot.
    /// </summary>
    public bool hasMissionIndex { get { return HasComponent(CoreComponentsLookup.MissionIndex); } }

    public void AddMissionIndex(int newValue) {
        var index = CoreComponentsLookup.MissionIndex;
        // CreateComponent pops the pool for this index until it finds an instance of exactly this
        // type, discarding any other, and creates a new one only when the pool runs dry. For
        // example, after RemoveMissionIndex on an entity holding 4, that instance sits in the
        // pool, and AddMissionIndex(7) gets it back still holding 4.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionIndexComponent>(index);
        // Needed because a reused instance keeps its earlier value. In the example above, the 4
        // becomes 7 here, before the component reaches the slot.
        component.value = newValue;
        // Throws if the entity already has a MissionIndex or is destroyed. On success, the slot is
        // set, the cached component list and string are cleared, and OnComponentAdded fires.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component is present. If it is present, the slot is swapped and
    /// OnComponentReplaced fires. If not, ReplaceComponent falls through to AddComponent and
    /// OnComponentAdded fires instead, so this method is usable where Add would throw on a second
    /// call.
    /// </summary>
    public void ReplaceMissionIndex(int newValue) {
        var index = CoreComponentsLookup.MissionIndex;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionIndexComponent>(index);
        component.value = newValue;
        // For example, an entity holds a MissionIndex of 2 and ReplaceMissionIndex(3) is called. A
        // pooled or new instance gets 3 and goes into the slot, OnComponentReplaced receives the 2
        // and 3 instances, and the 2 instance is pushed to the pool for later reuse.
        ReplaceComponent(index, component);
    }

    public void RemoveMissionIndex() {
        // Unlike the flag setters, this does not check first, so calling it on an entity without a
        // MissionIndex throws.
        RemoveComponent(CoreComponentsLookup.MissionIndex);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MissionRewardComponent missionReward { get { return (TalmeRa.SurvivalCity.SVShared.Core.MissionRewardComponent)GetComponent(CoreComponentsLookup.MissionReward); } }
    public bool hasMissionReward { get { return HasComponent(CoreComponentsLookup.MissionReward); } }

    /// <summary>
    /// Only the array reference is assigned; the array is not copied in this method. Later changes
    /// the caller makes to its elements are therefore seen through missionReward.rewardIds.
    /// </summary>
    public void AddMissionReward(string[] newRewardIds) {
        var index = CoreComponentsLookup.MissionReward;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionRewardComponent>(index);
        // A null array is accepted. The component itself still goes into the slot, so
        // hasMissionReward becomes true while rewardIds is null.
        component.rewardIds = newRewardIds;
        AddComponent(index, component);
    }

    public void ReplaceMissionReward(string[] newRewardIds) {
        var index = CoreComponentsLookup.MissionReward;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionRewardComponent>(index);
        component.rewardIds = newRewardIds;
        ReplaceComponent(index, component);
    }

    public void RemoveMissionReward() {
        RemoveComponent(CoreComponentsLookup.MissionReward);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusComponent missionSuccessBonus { get { return (TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusComponent)GetComponent(CoreComponentsLookup.MissionSuccessBonus); } }
    public bool hasMissionSuccessBonus { get { return HasComponent(CoreComponentsLookup.MissionSuccessBonus); } }

    /// <summary>
    /// A float with no range check in these methods: negative values, zero and NaN are stored
    /// exactly as given.
    /// </summary>
    public void AddMissionSuccessBonus(float newValue) {
        var index = CoreComponentsLookup.MissionSuccessBonus;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMissionSuccessBonus(float newValue) {
        var index = CoreComponentsLookup.MissionSuccessBonus;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMissionSuccessBonus() {
        RemoveComponent(CoreComponentsLookup.MissionSuccessBonus);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusStatComponent missionSuccessBonusStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusStatComponent)GetComponent(CoreComponentsLookup.MissionSuccessBonusStat); } }
    public bool hasMissionSuccessBonusStat { get { return HasComponent(CoreComponentsLookup.MissionSuccessBonusStat); } }

    /// <summary>
    /// Stores only the given id. Nothing here checks that it names an existing entity, and
    /// destroying that other entity clears only that entity's slots, leaving this component as it
    /// was.
    /// </summary>
    public void AddMissionSuccessBonusStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.MissionSuccessBonusStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceMissionSuccessBonusStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.MissionSuccessBonusStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionSuccessBonusStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveMissionSuccessBonusStat() {
        RemoveComponent(CoreComponentsLookup.MissionSuccessBonusStat);
    }

    /// <summary>
    /// Separate from isMissionFinished, with its own index. Setting one neither sets nor clears the
    /// other, so any pairing of the two is up to the callers.
    /// </summary>
    public bool isMissionSuccessful {
        get { return HasComponent(CoreComponentsLookup.MissionSuccessful); }
        set {
            if (value != isMissionSuccessful) {
                if (value) {
                    AddComponent(CoreComponentsLookup.MissionSuccessful, missionSuccessfulComponent);
                } else {
                    // Removal pushes the flag's instance into this index's pool, up to the cap of
                    // 32, even though no method in this file takes a flag instance from a pool.
                    RemoveComponent(CoreComponentsLookup.MissionSuccessful);
                }
            }
        }
    }

    /// <summary>
    /// Holds a CoreEntityId in target, as missionSuccessBonusStat and moveSpeedStat do. The three
    /// sit in independent slots, so an entity may carry any mix of them.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.MoraleStatEffectComponent moraleStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.MoraleStatEffectComponent)GetComponent(CoreComponentsLookup.MoraleStatEffect); } }
    public bool hasMoraleStatEffect { get { return HasComponent(CoreComponentsLookup.MoraleStatEffect); } }

    public void AddMoraleStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.MoraleStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoraleStatEffectComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceMoraleStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.MoraleStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoraleStatEffectComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveMoraleStatEffect() {
        RemoveComponent(CoreComponentsLookup.MoraleStatEffect);
    }

    /// <summary>
    /// Nothing here ties isMorning to the night component or the night flags. An entity can hold
    /// isMorning and a NightComponent at once unless callers clear one when setting the other.
    /// </summary>
    public bool isMorning {
        get { return HasComponent(CoreComponentsLookup.Morning); }
        set {
            if (value != isMorning) {
                if (value) {
                    AddComponent(CoreComponentsLookup.Morning, morningComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.Morning);
                }
            }
        }
    }

    public bool isMortal {
        get { return HasComponent(CoreComponentsLookup.Mortal); }
        set {
            if (value != isMortal) {
                if (value) {
                    AddComponent(CoreComponentsLookup.Mortal, mortalComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.Mortal);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MoveDelayComponent moveDelay { get { return (TalmeRa.SurvivalCity.SVShared.Core.MoveDelayComponent)GetComponent(CoreComponentsLookup.MoveDelay); } }
    public bool hasMoveDelay { get { return HasComponent(CoreComponentsLookup.MoveDelay); } }

    /// <summary>
    /// An int stored as given; zero or negative delays are not rejected here.
    /// </summary>
    public void AddMoveDelay(int newValue) {
        var index = CoreComponentsLookup.MoveDelay;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveDelayComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMoveDelay(int newValue) {
        var index = CoreComponentsLookup.MoveDelay;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveDelayComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMoveDelay() {
        RemoveComponent(CoreComponentsLookup.MoveDelay);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MovementSlowDownEffectComponent movementSlowDownEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.MovementSlowDownEffectComponent)GetComponent(CoreComponentsLookup.MovementSlowDownEffect); } }
    public bool hasMovementSlowDownEffect { get { return HasComponent(CoreComponentsLookup.MovementSlowDownEffect); } }

    /// <summary>
    /// Like the other float components, the value is taken as is, with no clamp or validation in
    /// this method.
    /// </summary>
    public void AddMovementSlowDownEffect(float newValue) {
        var index = CoreComponentsLookup.MovementSlowDownEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MovementSlowDownEffectComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMovementSlowDownEffect(float newValue) {
        var index = CoreComponentsLookup.MovementSlowDownEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MovementSlowDownEffectComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMovementSlowDownEffect() {
        RemoveComponent(CoreComponentsLookup.MovementSlowDownEffect);
    }

    /// <summary>
    /// The flag and the two delay components below are separate slots. Setting this flag adds
    /// neither moveOutOfBadlyDamagedBuildingDelay nor its modifier, and reading either one without
    /// its own has-check throws.
    /// </summary>
    public bool isMoveOutOfBadlyDamagedBuilding {
        get { return HasComponent(CoreComponentsLookup.MoveOutOfBadlyDamagedBuilding); }
        set {
            if (value != isMoveOutOfBadlyDamagedBuilding) {
                if (value) {
                    AddComponent(CoreComponentsLookup.MoveOutOfBadlyDamagedBuilding, moveOutOfBadlyDamagedBuildingComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.MoveOutOfBadlyDamagedBuilding);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayComponent moveOutOfBadlyDamagedBuildingDelay { get { return (TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayComponent)GetComponent(CoreComponentsLookup.MoveOutOfBadlyDamagedBuildingDelay); } }
    public bool hasMoveOutOfBadlyDamagedBuildingDelay { get { return HasComponent(CoreComponentsLookup.MoveOutOfBadlyDamagedBuildingDelay); } }

    public void AddMoveOutOfBadlyDamagedBuildingDelay(int newValue) {
        var index = CoreComponentsLookup.MoveOutOfBadlyDamagedBuildingDelay;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, passing moveOutOfBadlyDamagedBuildingDelay.value - 1 turns 3 into 2. The
    /// replace event carries the old and new instances, and the old one returns to the pool.
    /// </summary>
    public void ReplaceMoveOutOfBadlyDamagedBuildingDelay(int newValue) {
        var index = CoreComponentsLookup.MoveOutOfBadlyDamagedBuildingDelay;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMoveOutOfBadlyDamagedBuildingDelay() {
        RemoveComponent(CoreComponentsLookup.MoveOutOfBadlyDamagedBuildingDelay);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayModifierComponent moveOutOfBadlyDamagedBuildingDelayModifier { get { return (TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayModifierComponent)GetComponent(CoreComponentsLookup.MoveOutOfBadlyDamagedBuildingDelayModifier); } }
    public bool hasMoveOutOfBadlyDamagedBuildingDelayModifier { get { return HasComponent(CoreComponentsLookup.MoveOutOfBadlyDamagedBuildingDelayModifier); } }

    public void AddMoveOutOfBadlyDamagedBuildingDelayModifier(float newValue) {
        var index = CoreComponentsLookup.MoveOutOfBadlyDamagedBuildingDelayModifier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayModifierComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMoveOutOfBadlyDamagedBuildingDelayModifier(float newValue) {
        var index = CoreComponentsLookup.MoveOutOfBadlyDamagedBuildingDelayModifier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveOutOfBadlyDamagedBuildingDelayModifierComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMoveOutOfBadlyDamagedBuildingDelayModifier() {
        RemoveComponent(CoreComponentsLookup.MoveOutOfBadlyDamagedBuildingDelayModifier);
    }

    /// <summary>
    /// Valid only while hasMoveSpeed is true. The cast to MoveSpeedComponent happens after the slot
    /// lookup, which throws first if the slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedComponent moveSpeed { get { return (TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedComponent)GetComponent(CoreComponentsLookup.MoveSpeed); } }
    public bool hasMoveSpeed { get { return HasComponent(CoreComponentsLookup.MoveSpeed); } }

    public void AddMoveSpeed(float newValue) {
        var index = CoreComponentsLookup.MoveSpeed;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, with 2.5 in the slot, ReplaceMoveSpeed(3f) fills a pooled or new instance with
    /// 3 and swaps it in. It raises OnComponentReplaced with the 2.5 and 3 instances, then pushes
    /// the 2.5 instance; if 32 MoveSpeed instances already wait in the pool, it is dropped instead.
    /// </summary>
    public void ReplaceMoveSpeed(float newValue) {
        var index = CoreComponentsLookup.MoveSpeed;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMoveSpeed() {
        RemoveComponent(CoreComponentsLookup.MoveSpeed);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedStatComponent moveSpeedStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedStatComponent)GetComponent(CoreComponentsLookup.MoveSpeedStat); } }
    public bool hasMoveSpeedStat { get { return HasComponent(CoreComponentsLookup.MoveSpeedStat); } }

    public void AddMoveSpeedStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.MoveSpeedStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceMoveSpeedStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.MoveSpeedStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MoveSpeedStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveMoveSpeedStat() {
        RemoveComponent(CoreComponentsLookup.MoveSpeedStat);
    }

    /// <summary>
    /// The setter compares with the current presence before writing. This also covers a freshly
    /// initialized entity, whose slot array starts with every entry null.
    /// </summary>
    public bool isNeedRepair {
        get { return HasComponent(CoreComponentsLookup.NeedRepair); }
        set {
            if (value != isNeedRepair) {
                if (value) {
                    AddComponent(CoreComponentsLookup.NeedRepair, needRepairComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.NeedRepair);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.NextPlayerMilestoneComponent nextPlayerMilestone { get { return (TalmeRa.SurvivalCity.SVShared.Core.NextPlayerMilestoneComponent)GetComponent(CoreComponentsLookup.NextPlayerMilestone); } }
    public bool hasNextPlayerMilestone { get { return HasComponent(CoreComponentsLookup.NextPlayerMilestone); } }

    public void AddNextPlayerMilestone(int newValue) {
        var index = CoreComponentsLookup.NextPlayerMilestone;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NextPlayerMilestoneComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The new value goes onto a new or pooled instance, not onto the current one. Code still
    /// holding the earlier nextPlayerMilestone object keeps seeing the old number until that
    /// instance is reused from the pool and overwritten.
    /// </summary>
    public void ReplaceNextPlayerMilestone(int newValue) {
        var index = CoreComponentsLookup.NextPlayerMilestone;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NextPlayerMilestoneComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveNextPlayerMilestone() {
        RemoveComponent(CoreComponentsLookup.NextPlayerMilestone);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.NextUpgradeComponent nextUpgrade { get { return (TalmeRa.SurvivalCity.SVShared.Core.NextUpgradeComponent)GetComponent(CoreComponentsLookup.NextUpgrade); } }
    public bool hasNextUpgrade { get { return HasComponent(CoreComponentsLookup.NextUpgrade); } }

    /// <summary>
    /// The template id is stored as given; nothing here checks that it names a known template.
    /// </summary>
    public void AddNextUpgrade(TalmeRa.SurvivalCity.SVShared.TemplateId newNextBuildingTemplateId) {
        var index = CoreComponentsLookup.NextUpgrade;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NextUpgradeComponent>(index);
        component.nextBuildingTemplateId = newNextBuildingTemplateId;
        AddComponent(index, component);
    }

    public void ReplaceNextUpgrade(TalmeRa.SurvivalCity.SVShared.TemplateId newNextBuildingTemplateId) {
        var index = CoreComponentsLookup.NextUpgrade;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NextUpgradeComponent>(index);
        component.nextBuildingTemplateId = newNextBuildingTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveNextUpgrade() {
        RemoveComponent(CoreComponentsLookup.NextUpgrade);
    }

    /// <summary>
    /// Unlike the isNight flags below, night is a data component holding a NightId. hasNight
    /// reports whether an id is set, not whether any of those flags are.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.NightComponent night { get { return (TalmeRa.SurvivalCity.SVShared.Core.NightComponent)GetComponent(CoreComponentsLookup.Night); } }
    public bool hasNight { get { return HasComponent(CoreComponentsLookup.Night); } }

    public void AddNight(TalmeRa.SurvivalCity.SVShared.NightId newId) {
        var index = CoreComponentsLookup.Night;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NightComponent>(index);
        component.id = newId;
        AddComponent(index, component);
    }

    public void ReplaceNight(TalmeRa.SurvivalCity.SVShared.NightId newId) {
        var index = CoreComponentsLookup.Night;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NightComponent>(index);
        component.id = newId;
        ReplaceComponent(index, component);
    }

    public void RemoveNight() {
        RemoveComponent(CoreComponentsLookup.Night);
    }

    public bool isNightGridMovable {
        get { return HasComponent(CoreComponentsLookup.NightGridMovable); }
        set {
            if (value != isNightGridMovable) {
                if (value) {
                    AddComponent(CoreComponentsLookup.NightGridMovable, nightGridMovableComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.NightGridMovable);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.NightRetryCountComponent nightRetryCount { get { return (TalmeRa.SurvivalCity.SVShared.Core.NightRetryCountComponent)GetComponent(CoreComponentsLookup.NightRetryCount); } }
    public bool hasNightRetryCount { get { return HasComponent(CoreComponentsLookup.NightRetryCount); } }

    public void AddNightRetryCount(int newValue) {
        var index = CoreComponentsLookup.NightRetryCount;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NightRetryCountComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A read-modify-write such as ReplaceNightRetryCount(nightRetryCount.value + 1) needs
    /// hasNightRetryCount first, since the read throws on an empty slot. From 0, it stores 1.
    /// Calling Replace alone with a fixed value would add the component when it is absent.
    /// </summary>
    public void ReplaceNightRetryCount(int newValue) {
        var index = CoreComponentsLookup.NightRetryCount;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.NightRetryCountComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveNightRetryCount() {
        RemoveComponent(CoreComponentsLookup.NightRetryCount);
    }

    public bool isNightSpawningStart {
        get { return HasComponent(CoreComponentsLookup.NightSpawningStart); }
        set {
            if (value != isNightSpawningStart) {
                if (value) {
                    AddComponent(CoreComponentsLookup.NightSpawningStart, nightSpawningStartComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.NightSpawningStart);
                }
            }
        }
    }

    /// <summary>
    /// Presence-only, like the other flags. Setting it false on an entity that lacks it is a no-op,
    /// not an error, unlike RemoveComponent.
    /// </summary>
    public bool isNightWeather {
        get { return HasComponent(CoreComponentsLookup.NightWeather); }
        set {
            if (value != isNightWeather) {
                if (value) {
                    AddComponent(CoreComponentsLookup.NightWeather, nightWeatherComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.NightWeather);
                }
            }
        }
    }

    public bool isNoiseCanBeMade {
        get { return HasComponent(CoreComponentsLookup.NoiseCanBeMade); }
        set {
            if (value != isNoiseCanBeMade) {
                if (value) {
                    AddComponent(CoreComponentsLookup.NoiseCanBeMade, noiseCanBeMadeComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.NoiseCanBeMade);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.OnMissionComponent onMission { get { return (TalmeRa.SurvivalCity.SVShared.Core.OnMissionComponent)GetComponent(CoreComponentsLookup.OnMission); } }
    public bool hasOnMission { get { return HasComponent(CoreComponentsLookup.OnMission); } }

    /// <summary>
    /// AddOnMission throws if a mission is already set. To move the entity to another mission, use
    /// ReplaceOnMission.
    /// </summary>
    public void AddOnMission(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId) {
        var index = CoreComponentsLookup.OnMission;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.OnMissionComponent>(index);
        component.missionId = newMissionId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the mission id with a single replace event. Calling Remove and then Add would raise a
    /// remove event and then an add event instead.
    /// </summary>
    public void ReplaceOnMission(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId) {
        var index = CoreComponentsLookup.OnMission;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.OnMissionComponent>(index);
        component.missionId = newMissionId;
        ReplaceComponent(index, component);
    }

    public void RemoveOnMission() {
        RemoveComponent(CoreComponentsLookup.OnMission);
    }

    public bool isOutstandingDailyLoginReward {
        get { return HasComponent(CoreComponentsLookup.OutstandingDailyLoginReward); }
        set {
            if (value != isOutstandingDailyLoginReward) {
                if (value) {
                    AddComponent(CoreComponentsLookup.OutstandingDailyLoginReward, outstandingDailyLoginRewardComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.OutstandingDailyLoginReward);
                }
            }
        }
    }

    /// <summary>
    /// One slot holds one BuildingId, so the entity carries at most one at a time. A second Add
    /// throws, and Replace swaps in the new id.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.PartOfBuildingComponent partOfBuilding { get { return (TalmeRa.SurvivalCity.SVShared.Core.PartOfBuildingComponent)GetComponent(CoreComponentsLookup.PartOfBuilding); } }
    public bool hasPartOfBuilding { get { return HasComponent(CoreComponentsLookup.PartOfBuilding); } }

    public void AddPartOfBuilding(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId) {
        var index = CoreComponentsLookup.PartOfBuilding;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfBuildingComponent>(index);
        component.buildingId = newBuildingId;
        AddComponent(index, component);
    }

    public void ReplacePartOfBuilding(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId) {
        var index = CoreComponentsLookup.PartOfBuilding;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfBuildingComponent>(index);
        component.buildingId = newBuildingId;
        ReplaceComponent(index, component);
    }

    public void RemovePartOfBuilding() {
        RemoveComponent(CoreComponentsLookup.PartOfBuilding);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.PartOfMapComponent partOfMap { get { return (TalmeRa.SurvivalCity.SVShared.Core.PartOfMapComponent)GetComponent(CoreComponentsLookup.PartOfMap); } }
    public bool hasPartOfMap { get { return HasComponent(CoreComponentsLookup.PartOfMap); } }

    public void AddPartOfMap(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var index = CoreComponentsLookup.PartOfMap;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfMapComponent>(index);
        component.mapId = newMapId;
        AddComponent(index, component);
    }

    public void ReplacePartOfMap(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var index = CoreComponentsLookup.PartOfMap;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfMapComponent>(index);
        component.mapId = newMapId;
        ReplaceComponent(index, component);
    }

    public void RemovePartOfMap() {
        RemoveComponent(CoreComponentsLookup.PartOfMap);
    }

    /// <summary>
    /// projectileId and projectileHitId live in separate slots, so an entity may hold both; each
    /// needs its own has-check before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileComponent partOfProjectile { get { return (TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileComponent)GetComponent(CoreComponentsLookup.PartOfProjectile); } }
    public bool hasPartOfProjectile { get { return HasComponent(CoreComponentsLookup.PartOfProjectile); } }

    public void AddPartOfProjectile(TalmeRa.SurvivalCity.SVShared.CoreEntityId newProjectileId) {
        var index = CoreComponentsLookup.PartOfProjectile;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileComponent>(index);
        component.projectileId = newProjectileId;
        AddComponent(index, component);
    }

    public void ReplacePartOfProjectile(TalmeRa.SurvivalCity.SVShared.CoreEntityId newProjectileId) {
        var index = CoreComponentsLookup.PartOfProjectile;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileComponent>(index);
        component.projectileId = newProjectileId;
        ReplaceComponent(index, component);
    }

    public void RemovePartOfProjectile() {
        RemoveComponent(CoreComponentsLookup.PartOfProjectile);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileHitComponent partOfProjectileHit { get { return (TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileHitComponent)GetComponent(CoreComponentsLookup.PartOfProjectileHit); } }
    public bool hasPartOfProjectileHit { get { return HasComponent(CoreComponentsLookup.PartOfProjectileHit); } }

    public void AddPartOfProjectileHit(TalmeRa.SurvivalCity.SVShared.CoreEntityId newProjectileHitId) {
        var index = CoreComponentsLookup.PartOfProjectileHit;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileHitComponent>(index);
        component.projectileHitId = newProjectileHitId;
        AddComponent(index, component);
    }

    public void ReplacePartOfProjectileHit(TalmeRa.SurvivalCity.SVShared.CoreEntityId newProjectileHitId) {
        var index = CoreComponentsLookup.PartOfProjectileHit;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfProjectileHitComponent>(index);
        component.projectileHitId = newProjectileHitId;
        ReplaceComponent(index, component);
    }

    public void RemovePartOfProjectileHit() {
        RemoveComponent(CoreComponentsLookup.PartOfProjectileHit);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.PartOfWaveComponent partOfWave { get { return (TalmeRa.SurvivalCity.SVShared.Core.PartOfWaveComponent)GetComponent(CoreComponentsLookup.PartOfWave); } }
    public bool hasPartOfWave { get { return HasComponent(CoreComponentsLookup.PartOfWave); } }

    /// <summary>
    /// The field here is named value, not an id name like the other part-of components, and it
    /// holds a CoreEntityId.
    /// </summary>
    public void AddPartOfWave(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
        var index = CoreComponentsLookup.PartOfWave;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfWaveComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePartOfWave(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
        var index = CoreComponentsLookup.PartOfWave;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PartOfWaveComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePartOfWave() {
        RemoveComponent(CoreComponentsLookup.PartOfWave);
    }

    /// <summary>
    /// pathfindingAggressive and isPathfindingDefault are separate slots and nothing here keeps
    /// them exclusive. Switching modes means removing one and adding the other.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.PathfindingAggressiveComponent pathfindingAggressive { get { return (TalmeRa.SurvivalCity.SVShared.Core.PathfindingAggressiveComponent)GetComponent(CoreComponentsLookup.PathfindingAggressive); } }
    public bool hasPathfindingAggressive { get { return HasComponent(CoreComponentsLookup.PathfindingAggressive); } }

    public void AddPathfindingAggressive(float newRange) {
        var index = CoreComponentsLookup.PathfindingAggressive;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PathfindingAggressiveComponent>(index);
        component.range = newRange;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing only the range goes through Replace, which keeps the component present and raises a
    /// replace event rather than a remove and an add.
    /// </summary>
    public void ReplacePathfindingAggressive(float newRange) {
        var index = CoreComponentsLookup.PathfindingAggressive;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.PathfindingAggressiveComponent>(index);
        component.range = newRange;
        ReplaceComponent(index, component);
    }

    public void RemovePathfindingAggressive() {
        RemoveComponent(CoreComponentsLookup.PathfindingAggressive);
    }

    /// <summary>
    /// Follows the same flag pattern as the others: the setter adds the preset
    /// pathfindingDefaultComponent or removes the slot, and each actual change raises one add or
    /// remove event.
    /// </summary>
    public bool isPathfindingDefault {
        get { return HasComponent(CoreComponentsLookup.PathfindingDefault); }
        set {
            if (value != isPathfindingDefault) {
                if (value) {
                    AddComponent(CoreComponentsLookup.PathfindingDefault, pathfindingDefaultComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.PathfindingDefault);
                }
            }
        }
    }
}
