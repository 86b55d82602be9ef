using Entitas;

using System.Numerics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

public sealed partial class CoreEntity : Entity {
    /// <summary>
    /// All five members for one component use the same index, here 114, for get, has, add, replace
    /// and remove. Change it in one and you must change it in all five, or the getter's cast will
    /// meet a component of another type. Read the getter only once
    /// hasDefendAIIdlePositionSwitchMoveDelay is true, because Entitas throws when asked for a
    /// component the entity lacks.
    /// </summary>
    public DefendAIIdlePositionSwitchMoveDelayComponent defendAIIdlePositionSwitchMoveDelay { get { return (DefendAIIdlePositionSwitchMoveDelayComponent)GetComponent(114); } }
    public bool hasDefendAIIdlePositionSwitchMoveDelay { get { return HasComponent(114); } }

    public void AddDefendAIIdlePositionSwitchMoveDelay(int newValue) {
        var index = 114;
        // CreateComponent can return a pooled instance that still holds a previous owner's values.
        // Every field must be assigned before the component is attached, or old data carries over.
        var component = CreateComponent<DefendAIIdlePositionSwitchMoveDelayComponent>(index);
        component.value = newValue;
        // AddComponent throws if the entity already has this index. Callers that cannot be sure
        // should use the Replace method instead.
        AddComponent(index, component);
    }

    public void ReplaceDefendAIIdlePositionSwitchMoveDelay(int newValue) {
        var index = 114;
        // Replace builds a fresh component rather than editing the current one. The old instance
        // goes back to the pool, so a reference taken from the getter before this call must not be
        // used after it.
        var component = CreateComponent<DefendAIIdlePositionSwitchMoveDelayComponent>(index);
        component.value = newValue;
        // ReplaceComponent also adds the component when it is absent, so this works whether or not
        // the entity has it. When it was present, it raises a replace event rather than an add
        // event.
        ReplaceComponent(index, component);
    }

    public void RemoveDefendAIIdlePositionSwitchMoveDelay() {
        // RemoveComponent throws when the index is absent, so check
        // hasDefendAIIdlePositionSwitchMoveDelay first if it might not be there.
        RemoveComponent(114);
    }

    public DefendAIIdlePositionSwitchMoveDelayModifierComponent defendAIIdlePositionSwitchMoveDelayModifier { get { return (DefendAIIdlePositionSwitchMoveDelayModifierComponent)GetComponent(115); } }
    public bool hasDefendAIIdlePositionSwitchMoveDelayModifier { get { return HasComponent(115); } }

    /// <summary>
    /// Same add, replace and remove rules as index 114, but the stored value is a float rather than
    /// an int.
    /// </summary>
    public void AddDefendAIIdlePositionSwitchMoveDelayModifier(float newValue) {
        var index = 115;
        var component = CreateComponent<DefendAIIdlePositionSwitchMoveDelayModifierComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDefendAIIdlePositionSwitchMoveDelayModifier(float newValue) {
        var index = 115;
        var component = CreateComponent<DefendAIIdlePositionSwitchMoveDelayModifierComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDefendAIIdlePositionSwitchMoveDelayModifier() {
        RemoveComponent(115);
    }

    public DelayedProjectileHitComponent delayedProjectileHit { get { return (DelayedProjectileHitComponent)GetComponent(116); } }
    public bool hasDelayedProjectileHit { get { return HasComponent(116); } }

    /// <summary>
    /// All six fields are written on every call, even on a reused pooled instance. No earlier hit's
    /// ticks, targets or target types can leak into this one.
    /// </summary>
    public void AddDelayedProjectileHit(ProjectileInfo newProjectileInfo, int newStartTick, int newEndTick, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId, DamageTargetType newPossibleTargets) {
        var index = 116;
        var component = CreateComponent<DelayedProjectileHitComponent>(index);
        component.projectileInfo = newProjectileInfo;
        component.startTick = newStartTick;
        // Nothing here checks that newEndTick is at or after newStartTick, so the pair is stored
        // exactly as given.
        component.endTick = newEndTick;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        component.possibleTargets = newPossibleTargets;
        AddComponent(index, component);
    }

    /// <summary>
    /// Any field the caller wants kept must be passed in again, because the replacement starts from
    /// a pooled instance, not from the current values.
    /// </summary>
    public void ReplaceDelayedProjectileHit(ProjectileInfo newProjectileInfo, int newStartTick, int newEndTick, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId, DamageTargetType newPossibleTargets) {
        var index = 116;
        var component = CreateComponent<DelayedProjectileHitComponent>(index);
        component.projectileInfo = newProjectileInfo;
        component.startTick = newStartTick;
        component.endTick = newEndTick;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        component.possibleTargets = newPossibleTargets;
        ReplaceComponent(index, component);
    }

    public void RemoveDelayedProjectileHit() {
        RemoveComponent(116);
    }

    public DelayedShotFiredComponent delayedShotFired { get { return (DelayedShotFiredComponent)GetComponent(117); } }
    public bool hasDelayedShotFired { get { return HasComponent(117); } }

    /// <summary>
    /// The four fields match the first four tick and id fields of DelayedProjectileHit, without the
    /// projectile info or target types.
    /// </summary>
    public void AddDelayedShotFired(int newStartTick, int newEndTick, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId) {
        var index = 117;
        var component = CreateComponent<DelayedShotFiredComponent>(index);
        component.startTick = newStartTick;
        component.endTick = newEndTick;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        AddComponent(index, component);
    }

    public void ReplaceDelayedShotFired(int newStartTick, int newEndTick, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId) {
        var index = 117;
        var component = CreateComponent<DelayedShotFiredComponent>(index);
        component.startTick = newStartTick;
        component.endTick = newEndTick;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveDelayedShotFired() {
        RemoveComponent(117);
    }

    public DelayedSpawnComponent delayedSpawn { get { return (DelayedSpawnComponent)GetComponent(118); } }
    public bool hasDelayedSpawn { get { return HasComponent(118); } }

    public void AddDelayedSpawn(SpawnTimingInfo newSpawnTimingInfo) {
        var index = 118;
        var component = CreateComponent<DelayedSpawnComponent>(index);
        component.spawnTimingInfo = newSpawnTimingInfo;
        AddComponent(index, component);
    }

    public void ReplaceDelayedSpawn(SpawnTimingInfo newSpawnTimingInfo) {
        var index = 118;
        var component = CreateComponent<DelayedSpawnComponent>(index);
        component.spawnTimingInfo = newSpawnTimingInfo;
        ReplaceComponent(index, component);
    }

    public void RemoveDelayedSpawn() {
        RemoveComponent(118);
    }

    public DelayedUnitGroupComponent delayedUnitGroup { get { return (DelayedUnitGroupComponent)GetComponent(119); } }
    public bool hasDelayedUnitGroup { get { return HasComponent(119); } }

    /// <summary>
    /// spawnDelay is a long here but an int in DelayedWaveSpawn. A value moved from this one into
    /// that one must fit the int range, e.g. 3,000,000,000 does not.
    /// </summary>
    public void AddDelayedUnitGroup(UnitGroupId newId, SpawnAreaId newSpawnAreaId, long newSpawnDelay) {
        var index = 119;
        var component = CreateComponent<DelayedUnitGroupComponent>(index);
        component.id = newId;
        component.spawnAreaId = newSpawnAreaId;
        component.spawnDelay = newSpawnDelay;
        AddComponent(index, component);
    }

    public void ReplaceDelayedUnitGroup(UnitGroupId newId, SpawnAreaId newSpawnAreaId, long newSpawnDelay) {
        var index = 119;
        var component = CreateComponent<DelayedUnitGroupComponent>(index);
        component.id = newId;
        component.spawnAreaId = newSpawnAreaId;
        component.spawnDelay = newSpawnDelay;
        ReplaceComponent(index, component);
    }

    public void RemoveDelayedUnitGroup() {
        RemoveComponent(119);
    }

    public DelayedWaveSpawnComponent delayedWaveSpawn { get { return (DelayedWaveSpawnComponent)GetComponent(120); } }
    public bool hasDelayedWaveSpawn { get { return HasComponent(120); } }

    public void AddDelayedWaveSpawn(WaveId newId, int newSpawnDelay) {
        var index = 120;
        var component = CreateComponent<DelayedWaveSpawnComponent>(index);
        component.id = newId;
        component.spawnDelay = newSpawnDelay;
        AddComponent(index, component);
    }

    public void ReplaceDelayedWaveSpawn(WaveId newId, int newSpawnDelay) {
        var index = 120;
        var component = CreateComponent<DelayedWaveSpawnComponent>(index);
        component.id = newId;
        component.spawnDelay = newSpawnDelay;
        ReplaceComponent(index, component);
    }

    public void RemoveDelayedWaveSpawn() {
        RemoveComponent(120);
    }

    public DependencyComponent dependency { get { return (DependencyComponent)GetComponent(121); } }
    public bool hasDependency { get { return HasComponent(121); } }

    /// <summary>
    /// Only the parent's id is stored. This method does not check that the parent exists, or that
    /// it is not this entity.
    /// </summary>
    public void AddDependency(CoreEntityId newParentEntityId) {
        var index = 121;
        var component = CreateComponent<DependencyComponent>(index);
        component.parentEntityId = newParentEntityId;
        AddComponent(index, component);
    }

    public void ReplaceDependency(CoreEntityId newParentEntityId) {
        var index = 121;
        var component = CreateComponent<DependencyComponent>(index);
        component.parentEntityId = newParentEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveDependency() {
        RemoveComponent(121);
    }

    public DependencyOnWaveComponent dependencyOnWave { get { return (DependencyOnWaveComponent)GetComponent(122); } }
    public bool hasDependencyOnWave { get { return HasComponent(122); } }

    /// <summary>
    /// The id is stored as given, and this method does not check that it names a live entity.
    /// </summary>
    public void AddDependencyOnWave(CoreEntityId newValue) {
        var index = 122;
        var component = CreateComponent<DependencyOnWaveComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDependencyOnWave(CoreEntityId newValue) {
        var index = 122;
        var component = CreateComponent<DependencyOnWaveComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDependencyOnWave() {
        RemoveComponent(122);
    }

    /// <summary>
    /// A flag component carries no data, so one shared instance is attached rather than a new one
    /// per entity.
    /// </summary>
    public bool isDespawn {
        get { return HasComponent(123); }
        set {
            // This comparison makes the setter idempotent. Setting true twice would otherwise call
            // AddComponent on a present index and throw. Setting false on an absent index would
            // make RemoveComponent throw.
            if (value != isDespawn) {
                if (value) {
                    AddComponent(123, despawnComponent);
                } else {
                    RemoveComponent(123);
                }
            }
        }
    }

    /// <summary>
    /// Same flag pattern as isDespawn on index 124: assigning the current value does nothing.
    /// </summary>
    public bool isDespawnOnDeath {
        get { return HasComponent(124); }
        set {
            if (value != isDespawnOnDeath) {
                if (value) {
                    AddComponent(124, despawnOnDeathComponent);
                } else {
                    RemoveComponent(124);
                }
            }
        }
    }

    public DespawnTimeComponent despawnTime { get { return (DespawnTimeComponent)GetComponent(125); } }
    public bool hasDespawnTime { get { return HasComponent(125); } }

    /// <summary>
    /// The value is stored as given, with no range check, so zero or negative numbers are accepted
    /// here.
    /// </summary>
    public void AddDespawnTime(int newValue) {
        var index = 125;
        var component = CreateComponent<DespawnTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDespawnTime(int newValue) {
        var index = 125;
        var component = CreateComponent<DespawnTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDespawnTime() {
        RemoveComponent(125);
    }

    /// <summary>
    /// Same flag pattern on index 126. Setting it is safe to repeat, but reading it says only
    /// whether the flag is present.
    /// </summary>
    public bool isDestroy {
        get { return HasComponent(126); }
        set {
            if (value != isDestroy) {
                if (value) {
                    AddComponent(126, destroyComponent);
                } else {
                    RemoveComponent(126);
                }
            }
        }
    }

    public bool isDestroyOnTimerFinished {
        get { return HasComponent(127); }
        set {
            if (value != isDestroyOnTimerFinished) {
                if (value) {
                    AddComponent(127, destroyOnTimerFinishedComponent);
                } else {
                    RemoveComponent(127);
                }
            }
        }
    }

    public bool isDestroyWhenProjectileHitRemoved {
        get { return HasComponent(128); }
        set {
            if (value != isDestroyWhenProjectileHitRemoved) {
                if (value) {
                    AddComponent(128, destroyWhenProjectileHitRemovedComponent);
                } else {
                    RemoveComponent(128);
                }
            }
        }
    }

    public DetectedUnitComponent detectedUnit { get { return (DetectedUnitComponent)GetComponent(129); } }
    public bool hasDetectedUnit { get { return HasComponent(129); } }

    /// <summary>
    /// Only one detected unit id can be held at a time. Adding a second throws, so use Replace to
    /// switch to another unit.
    /// </summary>
    public void AddDetectedUnit(CoreEntityId newDetectedUnitId) {
        var index = 129;
        var component = CreateComponent<DetectedUnitComponent>(index);
        component.detectedUnitId = newDetectedUnitId;
        AddComponent(index, component);
    }

    public void ReplaceDetectedUnit(CoreEntityId newDetectedUnitId) {
        var index = 129;
        var component = CreateComponent<DetectedUnitComponent>(index);
        component.detectedUnitId = newDetectedUnitId;
        ReplaceComponent(index, component);
    }

    public void RemoveDetectedUnit() {
        RemoveComponent(129);
    }

    public DetectionRangeComponent detectionRange { get { return (DetectionRangeComponent)GetComponent(130); } }
    public bool hasDetectionRange { get { return HasComponent(130); } }

    /// <summary>
    /// The shape is assigned as passed, and this method makes no separate copy of it.
    /// </summary>
    public void AddDetectionRange(Shape2D newShape) {
        var index = 130;
        var component = CreateComponent<DetectionRangeComponent>(index);
        component.shape = newShape;
        AddComponent(index, component);
    }

    public void ReplaceDetectionRange(Shape2D newShape) {
        var index = 130;
        var component = CreateComponent<DetectionRangeComponent>(index);
        component.shape = newShape;
        ReplaceComponent(index, component);
    }

    public void RemoveDetectionRange() {
        RemoveComponent(130);
    }

    public bool isDog {
        get { return HasComponent(131); }
        set {
            if (value != isDog) {
                if (value) {
                    AddComponent(131, dogComponent);
                } else {
                    RemoveComponent(131);
                }
            }
        }
    }

    public DragComponent drag { get { return (DragComponent)GetComponent(132); } }
    public bool hasDrag { get { return HasComponent(132); } }

    public void AddDrag(float newValue) {
        var index = 132;
        var component = CreateComponent<DragComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDrag(float newValue) {
        var index = 132;
        var component = CreateComponent<DragComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDrag() {
        RemoveComponent(132);
    }

    public EffectCreatesUIMessageComponent effectCreatesUIMessage { get { return (EffectCreatesUIMessageComponent)GetComponent(133); } }
    public bool hasEffectCreatesUIMessage { get { return HasComponent(133); } }

    /// <summary>
    /// Both fields are always written, so a reused instance never keeps an old effect id with a new
    /// position or the reverse.
    /// </summary>
    public void AddEffectCreatesUIMessage(TemplateId newEffectId, Vector2 newPosition) {
        var index = 133;
        var component = CreateComponent<EffectCreatesUIMessageComponent>(index);
        component.effectId = newEffectId;
        component.position = newPosition;
        AddComponent(index, component);
    }

    public void ReplaceEffectCreatesUIMessage(TemplateId newEffectId, Vector2 newPosition) {
        var index = 133;
        var component = CreateComponent<EffectCreatesUIMessageComponent>(index);
        component.effectId = newEffectId;
        component.position = newPosition;
        ReplaceComponent(index, component);
    }

    public void RemoveEffectCreatesUIMessage() {
        RemoveComponent(133);
    }

    public EffectDelayEndTickComponent effectDelayEndTick { get { return (EffectDelayEndTickComponent)GetComponent(134); } }
    public bool hasEffectDelayEndTick { get { return HasComponent(134); } }

    /// <summary>
    /// This tick value is a long. The trigger cooldown also uses long, while the shot and
    /// projectile ticks use int.
    /// </summary>
    public void AddEffectDelayEndTick(long newValue) {
        var index = 134;
        var component = CreateComponent<EffectDelayEndTickComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEffectDelayEndTick(long newValue) {
        var index = 134;
        var component = CreateComponent<EffectDelayEndTickComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEffectDelayEndTick() {
        RemoveComponent(134);
    }

    public EffectInstigatedByComponent effectInstigatedBy { get { return (EffectInstigatedByComponent)GetComponent(135); } }
    public bool hasEffectInstigatedBy { get { return HasComponent(135); } }

    public void AddEffectInstigatedBy(CoreEntityId newInstigatorEntityId) {
        var index = 135;
        var component = CreateComponent<EffectInstigatedByComponent>(index);
        component.instigatorEntityId = newInstigatorEntityId;
        AddComponent(index, component);
    }

    public void ReplaceEffectInstigatedBy(CoreEntityId newInstigatorEntityId) {
        var index = 135;
        var component = CreateComponent<EffectInstigatedByComponent>(index);
        component.instigatorEntityId = newInstigatorEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveEffectInstigatedBy() {
        RemoveComponent(135);
    }

    public EffectPositionComponent effectPosition { get { return (EffectPositionComponent)GetComponent(136); } }
    public bool hasEffectPosition { get { return HasComponent(136); } }

    public void AddEffectPosition(Transform2D newValue) {
        var index = 136;
        var component = CreateComponent<EffectPositionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEffectPosition(Transform2D newValue) {
        var index = 136;
        var component = CreateComponent<EffectPositionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEffectPosition() {
        RemoveComponent(136);
    }

    /// <summary>
    /// isEffectReady and isEffectReleased, on indices 137 and 138, are independent flags. Setting
    /// one neither sets nor clears the other.
    /// </summary>
    public bool isEffectReady {
        get { return HasComponent(137); }
        set {
            if (value != isEffectReady) {
                if (value) {
                    AddComponent(137, effectReadyComponent);
                } else {
                    RemoveComponent(137);
                }
            }
        }
    }

    public bool isEffectReleased {
        get { return HasComponent(138); }
        set {
            if (value != isEffectReleased) {
                if (value) {
                    AddComponent(138, effectReleasedComponent);
                } else {
                    RemoveComponent(138);
                }
            }
        }
    }

    public EffectTemplateComponent effectTemplate { get { return (EffectTemplateComponent)GetComponent(139); } }
    public bool hasEffectTemplate { get { return HasComponent(139); } }

    public void AddEffectTemplate(TemplateId newValue) {
        var index = 139;
        var component = CreateComponent<EffectTemplateComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEffectTemplate(TemplateId newValue) {
        var index = 139;
        var component = CreateComponent<EffectTemplateComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEffectTemplate() {
        RemoveComponent(139);
    }

    /// <summary>
    /// isEffectTriggerActive is index 140 and isEffectTrigger is index 141. The two are separate
    /// components, so either can be present without the other.
    /// </summary>
    public bool isEffectTriggerActive {
        get { return HasComponent(140); }
        set {
            if (value != isEffectTriggerActive) {
                if (value) {
                    AddComponent(140, effectTriggerActiveComponent);
                } else {
                    RemoveComponent(140);
                }
            }
        }
    }

    public bool isEffectTrigger {
        get { return HasComponent(141); }
        set {
            if (value != isEffectTrigger) {
                if (value) {
                    AddComponent(141, effectTriggerComponent);
                } else {
                    RemoveComponent(141);
                }
            }
        }
    }

    public EffectTriggerCooldownComponent effectTriggerCooldown { get { return (EffectTriggerCooldownComponent)GetComponent(142); } }
    public bool hasEffectTriggerCooldown { get { return HasComponent(142); } }

    /// <summary>
    /// The cooldown is stored as given. A zero or negative value is not rejected by this method.
    /// </summary>
    public void AddEffectTriggerCooldown(long newValue) {
        var index = 142;
        var component = CreateComponent<EffectTriggerCooldownComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEffectTriggerCooldown(long newValue) {
        var index = 142;
        var component = CreateComponent<EffectTriggerCooldownComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEffectTriggerCooldown() {
        RemoveComponent(142);
    }

    public EffectTriggeredByComponent effectTriggeredBy { get { return (EffectTriggeredByComponent)GetComponent(143); } }
    public bool hasEffectTriggeredBy { get { return HasComponent(143); } }

    /// <summary>
    /// This id is kept apart from effectInstigatedBy on index 135. An effect can carry both, either
    /// or neither.
    /// </summary>
    public void AddEffectTriggeredBy(CoreEntityId newTriggerEntityId) {
        var index = 143;
        var component = CreateComponent<EffectTriggeredByComponent>(index);
        component.triggerEntityId = newTriggerEntityId;
        AddComponent(index, component);
    }

    public void ReplaceEffectTriggeredBy(CoreEntityId newTriggerEntityId) {
        var index = 143;
        var component = CreateComponent<EffectTriggeredByComponent>(index);
        component.triggerEntityId = newTriggerEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveEffectTriggeredBy() {
        RemoveComponent(143);
    }
}
