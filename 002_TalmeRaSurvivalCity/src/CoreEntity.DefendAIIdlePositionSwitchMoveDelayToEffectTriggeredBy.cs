/*
 * Adds typed access to a series of components on the CoreEntity partial class, each stored under a
 * fixed index from CoreComponentsLookup. Data components get a getter, a has-check, and Add,
 * Replace and Remove methods. Flag components such as Despawn or Dog get a single bool property
 * whose setter adds or removes a marker. Every Add and Replace takes a component from the pool for
 * its index through CreateComponent, copies the arguments into it and hands it to the Entitas
 * Entity base class. Storage, events and pooling all happen in that base class. Callers must check
 * the has property before reading a getter, and must call Add only on an entity that lacks that
 * component.
 */
using Entitas;

using System.Numerics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

public sealed partial class CoreEntity : Entity {
    /// <summary>
    /// Reads the component stored at this index and casts it. Entitas throws if the entity lacks
    /// it, so check hasDefendAIIdlePositionSwitchMoveDelay first. The getter returns the live
    /// stored instance, so writing to its value field changes the entity without raising the
    /// replace event that reactive systems listen for.
    /// </summary>
    public DefendAIIdlePositionSwitchMoveDelayComponent defendAIIdlePositionSwitchMoveDelay { get { return (DefendAIIdlePositionSwitchMoveDelayComponent)GetComponent(CoreComponentsLookup.DefendAIIdlePositionSwitchMoveDelay); } }
    /// <summary>
    /// A pure presence check with no side effects. It is the guard that every getter and Remove in
    /// this file relies on.
    /// </summary>
    public bool hasDefendAIIdlePositionSwitchMoveDelay { get { return HasComponent(CoreComponentsLookup.DefendAIIdlePositionSwitchMoveDelay); } }

    /// <summary>
    /// Use Add only when the component is absent, because Entitas throws if this index is already
    /// filled. Call the Replace method when the component may already be there.
    /// </summary>
    public void AddDefendAIIdlePositionSwitchMoveDelay(int newValue) {
        var index = CoreComponentsLookup.DefendAIIdlePositionSwitchMoveDelay;
        // CreateComponent returns a pooled instance whose fields may still hold data from an
        // earlier use. Every field must therefore be assigned before the component is attached.
        var component = CreateComponent<DefendAIIdlePositionSwitchMoveDelayComponent>(index);
        component.value = newValue;
        // Adding raises the entity's component-added event. That event is how groups and
        // collectors matching this index learn about the entity, so the value is written first so
        // that listeners see the new number.
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace works whether or not the component is present. With none, it acts as an add;
    /// otherwise Entitas swaps out the old instance and raises a replace event. Building a fresh
    /// instance, instead of editing the stored one, is what keeps that event firing.
    /// </summary>
    public void ReplaceDefendAIIdlePositionSwitchMoveDelay(int newValue) {
        var index = CoreComponentsLookup.DefendAIIdlePositionSwitchMoveDelay;
        var component = CreateComponent<DefendAIIdlePositionSwitchMoveDelayComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws when removing an index the entity does not hold, so guard with the has
    /// property when unsure.
    /// </summary>
    public void RemoveDefendAIIdlePositionSwitchMoveDelay() {
        RemoveComponent(CoreComponentsLookup.DefendAIIdlePositionSwitchMoveDelay);
    }

    /// <summary>
    /// A float stored next to the int delay above. No code here combines the two: each is added,
    /// replaced and removed on its own, and an entity may hold either one without the other.
    /// </summary>
    public DefendAIIdlePositionSwitchMoveDelayModifierComponent defendAIIdlePositionSwitchMoveDelayModifier { get { return (DefendAIIdlePositionSwitchMoveDelayModifierComponent)GetComponent(CoreComponentsLookup.DefendAIIdlePositionSwitchMoveDelayModifier); } }
    public bool hasDefendAIIdlePositionSwitchMoveDelayModifier { get { return HasComponent(CoreComponentsLookup.DefendAIIdlePositionSwitchMoveDelayModifier); } }

    /// <summary>
    /// The float is stored exactly as given. Nothing here checks for NaN, zero or negative values.
    /// </summary>
    public void AddDefendAIIdlePositionSwitchMoveDelayModifier(float newValue) {
        var index = CoreComponentsLookup.DefendAIIdlePositionSwitchMoveDelayModifier;
        var component = CreateComponent<DefendAIIdlePositionSwitchMoveDelayModifierComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Like the int version, this swaps the whole component, so it raises a replace event even when
    /// newValue equals the current value.
    /// </summary>
    public void ReplaceDefendAIIdlePositionSwitchMoveDelayModifier(float newValue) {
        var index = CoreComponentsLookup.DefendAIIdlePositionSwitchMoveDelayModifier;
        var component = CreateComponent<DefendAIIdlePositionSwitchMoveDelayModifierComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDefendAIIdlePositionSwitchMoveDelayModifier() {
        RemoveComponent(CoreComponentsLookup.DefendAIIdlePositionSwitchMoveDelayModifier);
    }

    /// <summary>
    /// Bundles six values into one component, so a reader gets the whole delayed hit in a single
    /// lookup. None of these methods can update just one field.
    /// </summary>
    public DelayedProjectileHitComponent delayedProjectileHit { get { return (DelayedProjectileHitComponent)GetComponent(CoreComponentsLookup.DelayedProjectileHit); } }
    public bool hasDelayedProjectileHit { get { return HasComponent(CoreComponentsLookup.DelayedProjectileHit); } }

    /// <summary>
    /// The ticks are stored as passed, with no ordering check. For example, startTick 100 and
    /// endTick 90 both land in the component unchanged.
    /// </summary>
    public void AddDelayedProjectileHit(ProjectileInfo newProjectileInfo, int newStartTick, int newEndTick, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId, DamageTargetType newPossibleTargets) {
        var index = CoreComponentsLookup.DelayedProjectileHit;
        var component = CreateComponent<DelayedProjectileHitComponent>(index);
        component.projectileInfo = newProjectileInfo;
        component.startTick = newStartTick;
        component.endTick = newEndTick;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        // possibleTargets is the last field written before AddComponent, so all six fields hold
        // the new values by the time the added event reaches listeners.
        component.possibleTargets = newPossibleTargets;
        AddComponent(index, component);
    }

    /// <summary>
    /// Takes the same six arguments as the add and rewrites all of them. To keep some old values,
    /// read them from delayedProjectileHit first and pass them back in.
    /// </summary>
    public void ReplaceDelayedProjectileHit(ProjectileInfo newProjectileInfo, int newStartTick, int newEndTick, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId, DamageTargetType newPossibleTargets) {
        var index = CoreComponentsLookup.DelayedProjectileHit;
        var component = CreateComponent<DelayedProjectileHitComponent>(index);
        component.projectileInfo = newProjectileInfo;
        component.startTick = newStartTick;
        component.endTick = newEndTick;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        component.possibleTargets = newPossibleTargets;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal discards all six fields at once. Read delayedProjectileHit beforehand if any value
    /// is still needed.
    /// </summary>
    public void RemoveDelayedProjectileHit() {
        RemoveComponent(CoreComponentsLookup.DelayedProjectileHit);
    }

    /// <summary>
    /// Carries the same tick window and the two entity ids as DelayedProjectileHit, but no
    /// projectile data or target filter. The two components live at separate indices, so an entity
    /// may hold either, both or neither.
    /// </summary>
    public DelayedShotFiredComponent delayedShotFired { get { return (DelayedShotFiredComponent)GetComponent(CoreComponentsLookup.DelayedShotFired); } }
    public bool hasDelayedShotFired { get { return HasComponent(CoreComponentsLookup.DelayedShotFired); } }

    /// <summary>
    /// The two ids are stored as passed. Nothing here checks that they name an existing entity.
    /// </summary>
    public void AddDelayedShotFired(int newStartTick, int newEndTick, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId) {
        var index = CoreComponentsLookup.DelayedShotFired;
        var component = CreateComponent<DelayedShotFiredComponent>(index);
        component.startTick = newStartTick;
        component.endTick = newEndTick;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace rewrites all four fields. Shifting only the window, for example moving endTick from
    /// 40 to 60, still needs the current start tick and both ids passed again.
    /// </summary>
    public void ReplaceDelayedShotFired(int newStartTick, int newEndTick, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId) {
        var index = CoreComponentsLookup.DelayedShotFired;
        var component = CreateComponent<DelayedShotFiredComponent>(index);
        component.startTick = newStartTick;
        component.endTick = newEndTick;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveDelayedShotFired() {
        RemoveComponent(CoreComponentsLookup.DelayedShotFired);
    }

    /// <summary>
    /// Wraps a single SpawnTimingInfo, stored as given.
    /// </summary>
    public DelayedSpawnComponent delayedSpawn { get { return (DelayedSpawnComponent)GetComponent(CoreComponentsLookup.DelayedSpawn); } }
    public bool hasDelayedSpawn { get { return HasComponent(CoreComponentsLookup.DelayedSpawn); } }

    /// <summary>
    /// Throws through Entitas if a DelayedSpawn is already present. Use ReplaceDelayedSpawn to set
    /// new timing on an entity that has one.
    /// </summary>
    public void AddDelayedSpawn(SpawnTimingInfo newSpawnTimingInfo) {
        var index = CoreComponentsLookup.DelayedSpawn;
        var component = CreateComponent<DelayedSpawnComponent>(index);
        component.spawnTimingInfo = newSpawnTimingInfo;
        AddComponent(index, component);
    }

    public void ReplaceDelayedSpawn(SpawnTimingInfo newSpawnTimingInfo) {
        var index = CoreComponentsLookup.DelayedSpawn;
        var component = CreateComponent<DelayedSpawnComponent>(index);
        component.spawnTimingInfo = newSpawnTimingInfo;
        ReplaceComponent(index, component);
    }

    public void RemoveDelayedSpawn() {
        RemoveComponent(CoreComponentsLookup.DelayedSpawn);
    }

    /// <summary>
    /// Holds a group id, an area id and a delay typed as long. DelayedWaveSpawn below keeps its
    /// delay as an int, so a delay above int.MaxValue fits here but could not be passed to
    /// AddDelayedWaveSpawn.
    /// </summary>
    public DelayedUnitGroupComponent delayedUnitGroup { get { return (DelayedUnitGroupComponent)GetComponent(CoreComponentsLookup.DelayedUnitGroup); } }
    public bool hasDelayedUnitGroup { get { return HasComponent(CoreComponentsLookup.DelayedUnitGroup); } }

    /// <summary>
    /// Field assignment order has no effect here, since all three fields are set before
    /// AddComponent raises any event.
    /// </summary>
    public void AddDelayedUnitGroup(UnitGroupId newId, SpawnAreaId newSpawnAreaId, long newSpawnDelay) {
        var index = CoreComponentsLookup.DelayedUnitGroup;
        var component = CreateComponent<DelayedUnitGroupComponent>(index);
        component.id = newId;
        component.spawnAreaId = newSpawnAreaId;
        component.spawnDelay = newSpawnDelay;
        AddComponent(index, component);
    }

    public void ReplaceDelayedUnitGroup(UnitGroupId newId, SpawnAreaId newSpawnAreaId, long newSpawnDelay) {
        var index = CoreComponentsLookup.DelayedUnitGroup;
        var component = CreateComponent<DelayedUnitGroupComponent>(index);
        component.id = newId;
        component.spawnAreaId = newSpawnAreaId;
        component.spawnDelay = newSpawnDelay;
        ReplaceComponent(index, component);
    }

    public void RemoveDelayedUnitGroup() {
        RemoveComponent(CoreComponentsLookup.DelayedUnitGroup);
    }

    /// <summary>
    /// Pairs a WaveId with an int delay. It sits at its own index, independent of DelayedUnitGroup
    /// and DelayedSpawn.
    /// </summary>
    public DelayedWaveSpawnComponent delayedWaveSpawn { get { return (DelayedWaveSpawnComponent)GetComponent(CoreComponentsLookup.DelayedWaveSpawn); } }
    public bool hasDelayedWaveSpawn { get { return HasComponent(CoreComponentsLookup.DelayedWaveSpawn); } }

    /// <summary>
    /// Like every Add here, this throws on an entity that already has the component, so scheduling
    /// a second wave on one entity requires Replace.
    /// </summary>
    public void AddDelayedWaveSpawn(WaveId newId, int newSpawnDelay) {
        var index = CoreComponentsLookup.DelayedWaveSpawn;
        var component = CreateComponent<DelayedWaveSpawnComponent>(index);
        component.id = newId;
        component.spawnDelay = newSpawnDelay;
        AddComponent(index, component);
    }

    public void ReplaceDelayedWaveSpawn(WaveId newId, int newSpawnDelay) {
        var index = CoreComponentsLookup.DelayedWaveSpawn;
        var component = CreateComponent<DelayedWaveSpawnComponent>(index);
        component.id = newId;
        component.spawnDelay = newSpawnDelay;
        ReplaceComponent(index, component);
    }

    public void RemoveDelayedWaveSpawn() {
        RemoveComponent(CoreComponentsLookup.DelayedWaveSpawn);
    }

    /// <summary>
    /// Points at a parent only by id. Adding, replacing or removing this component changes nothing
    /// on the parent entity, so any link held on the parent side is not updated by these methods.
    /// </summary>
    public DependencyComponent dependency { get { return (DependencyComponent)GetComponent(CoreComponentsLookup.Dependency); } }
    public bool hasDependency { get { return HasComponent(CoreComponentsLookup.Dependency); } }

    /// <summary>
    /// The id is stored as passed. Nothing here compares it with this entity's own id, so nothing
    /// stops an entity from naming itself as parent.
    /// </summary>
    public void AddDependency(CoreEntityId newParentEntityId) {
        var index = CoreComponentsLookup.Dependency;
        var component = CreateComponent<DependencyComponent>(index);
        component.parentEntityId = newParentEntityId;
        AddComponent(index, component);
    }

    public void ReplaceDependency(CoreEntityId newParentEntityId) {
        var index = CoreComponentsLookup.Dependency;
        var component = CreateComponent<DependencyComponent>(index);
        component.parentEntityId = newParentEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveDependency() {
        RemoveComponent(CoreComponentsLookup.Dependency);
    }

    /// <summary>
    /// Stores a single CoreEntityId in a field named value. It is separate from
    /// DependencyComponent's parentEntityId, so an entity can carry both links at once.
    /// </summary>
    public DependencyOnWaveComponent dependencyOnWave { get { return (DependencyOnWaveComponent)GetComponent(CoreComponentsLookup.DependencyOnWave); } }
    public bool hasDependencyOnWave { get { return HasComponent(CoreComponentsLookup.DependencyOnWave); } }

    public void AddDependencyOnWave(CoreEntityId newValue) {
        var index = CoreComponentsLookup.DependencyOnWave;
        var component = CreateComponent<DependencyOnWaveComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDependencyOnWave(CoreEntityId newValue) {
        var index = CoreComponentsLookup.DependencyOnWave;
        var component = CreateComponent<DependencyOnWaveComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDependencyOnWave() {
        RemoveComponent(CoreComponentsLookup.DependencyOnWave);
    }

    /// <summary>
    /// A marker component with no data, so the getter only tests presence. The setter compares
    /// against the current state first, because Entitas throws when adding a present component or
    /// removing an absent one. With that check, setting true twice is a no-op and raises no second
    /// event.
    /// </summary>
    public bool isDespawn {
        get { return HasComponent(CoreComponentsLookup.Despawn); }
        set {
            if (value != isDespawn) {
                if (value) {
                    // Attaches whatever instance the despawnComponent field holds, instead of
                    // drawing a new one from the pool through CreateComponent as the data
                    // components do.
                    AddComponent(CoreComponentsLookup.Despawn, despawnComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.Despawn);
                }
            }
        }
    }

    /// <summary>
    /// Independent of isDespawn: setting either flag leaves the other untouched, and an entity may
    /// carry both.
    /// </summary>
    public bool isDespawnOnDeath {
        get { return HasComponent(CoreComponentsLookup.DespawnOnDeath); }
        set {
            if (value != isDespawnOnDeath) {
                if (value) {
                    AddComponent(CoreComponentsLookup.DespawnOnDeath, despawnOnDeathComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.DespawnOnDeath);
                }
            }
        }
    }

    /// <summary>
    /// An int value stored as given, with no range check, so zero or negative values are accepted.
    /// </summary>
    public DespawnTimeComponent despawnTime { get { return (DespawnTimeComponent)GetComponent(CoreComponentsLookup.DespawnTime); } }
    public bool hasDespawnTime { get { return HasComponent(CoreComponentsLookup.DespawnTime); } }

    /// <summary>
    /// Throws if DespawnTime already exists. Use ReplaceDespawnTime to move an existing time.
    /// </summary>
    public void AddDespawnTime(int newValue) {
        var index = CoreComponentsLookup.DespawnTime;
        var component = CreateComponent<DespawnTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDespawnTime(int newValue) {
        var index = CoreComponentsLookup.DespawnTime;
        var component = CreateComponent<DespawnTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDespawnTime() {
        RemoveComponent(CoreComponentsLookup.DespawnTime);
    }

    /// <summary>
    /// Same guarded pattern as isDespawn. For example, assigning false on an entity without the
    /// flag finds value equal to the current state and does nothing.
    /// </summary>
    public bool isDestroy {
        get { return HasComponent(CoreComponentsLookup.Destroy); }
        set {
            if (value != isDestroy) {
                if (value) {
                    AddComponent(CoreComponentsLookup.Destroy, destroyComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.Destroy);
                }
            }
        }
    }

    /// <summary>
    /// A separate flag from isDestroy. Setting this one does not set isDestroy.
    /// </summary>
    public bool isDestroyOnTimerFinished {
        get { return HasComponent(CoreComponentsLookup.DestroyOnTimerFinished); }
        set {
            if (value != isDestroyOnTimerFinished) {
                if (value) {
                    AddComponent(CoreComponentsLookup.DestroyOnTimerFinished, destroyOnTimerFinishedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.DestroyOnTimerFinished);
                }
            }
        }
    }

    /// <summary>
    /// Another guarded marker. Like every flag here, toggling it raises exactly one added or
    /// removed event, and only when the state actually changes.
    /// </summary>
    public bool isDestroyWhenProjectileHitRemoved {
        get { return HasComponent(CoreComponentsLookup.DestroyWhenProjectileHitRemoved); }
        set {
            if (value != isDestroyWhenProjectileHitRemoved) {
                if (value) {
                    AddComponent(CoreComponentsLookup.DestroyWhenProjectileHitRemoved, destroyWhenProjectileHitRemovedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.DestroyWhenProjectileHitRemoved);
                }
            }
        }
    }

    /// <summary>
    /// Holds one detected entity id. Replace overwrites it, so the entity keeps only the id set
    /// most recently.
    /// </summary>
    public DetectedUnitComponent detectedUnit { get { return (DetectedUnitComponent)GetComponent(CoreComponentsLookup.DetectedUnit); } }
    public bool hasDetectedUnit { get { return HasComponent(CoreComponentsLookup.DetectedUnit); } }

    public void AddDetectedUnit(CoreEntityId newDetectedUnitId) {
        var index = CoreComponentsLookup.DetectedUnit;
        var component = CreateComponent<DetectedUnitComponent>(index);
        component.detectedUnitId = newDetectedUnitId;
        AddComponent(index, component);
    }

    /// <summary>
    /// A Replace call with the same id still swaps the instance and raises a replace event.
    /// </summary>
    public void ReplaceDetectedUnit(CoreEntityId newDetectedUnitId) {
        var index = CoreComponentsLookup.DetectedUnit;
        var component = CreateComponent<DetectedUnitComponent>(index);
        component.detectedUnitId = newDetectedUnitId;
        ReplaceComponent(index, component);
    }

    public void RemoveDetectedUnit() {
        RemoveComponent(CoreComponentsLookup.DetectedUnit);
    }

    /// <summary>
    /// Stores a Shape2D describing the detection area.
    /// </summary>
    public DetectionRangeComponent detectionRange { get { return (DetectionRangeComponent)GetComponent(CoreComponentsLookup.DetectionRange); } }
    public bool hasDetectionRange { get { return HasComponent(CoreComponentsLookup.DetectionRange); } }

    public void AddDetectionRange(Shape2D newShape) {
        var index = CoreComponentsLookup.DetectionRange;
        var component = CreateComponent<DetectionRangeComponent>(index);
        component.shape = newShape;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing the shape through this method, rather than editing detectionRange.shape in place,
    /// is what lets reactive systems see the change.
    /// </summary>
    public void ReplaceDetectionRange(Shape2D newShape) {
        var index = CoreComponentsLookup.DetectionRange;
        var component = CreateComponent<DetectionRangeComponent>(index);
        component.shape = newShape;
        ReplaceComponent(index, component);
    }

    public void RemoveDetectionRange() {
        RemoveComponent(CoreComponentsLookup.DetectionRange);
    }

    /// <summary>
    /// A data-less marker following the same compare-then-add/remove pattern as the other flags.
    /// </summary>
    public bool isDog {
        get { return HasComponent(CoreComponentsLookup.Dog); }
        set {
            if (value != isDog) {
                if (value) {
                    AddComponent(CoreComponentsLookup.Dog, dogComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.Dog);
                }
            }
        }
    }

    /// <summary>
    /// A single float, stored with no clamping or validation.
    /// </summary>
    public DragComponent drag { get { return (DragComponent)GetComponent(CoreComponentsLookup.Drag); } }
    public bool hasDrag { get { return HasComponent(CoreComponentsLookup.Drag); } }

    public void AddDrag(float newValue) {
        var index = CoreComponentsLookup.Drag;
        var component = CreateComponent<DragComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDrag(float newValue) {
        var index = CoreComponentsLookup.Drag;
        var component = CreateComponent<DragComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDrag() {
        RemoveComponent(CoreComponentsLookup.Drag);
    }

    /// <summary>
    /// Pairs a template id with a position. Vector2 here comes from System.Numerics and is a value
    /// type, so the component keeps its own copy, and later changes to the caller's vector do not
    /// reach it.
    /// </summary>
    public EffectCreatesUIMessageComponent effectCreatesUIMessage { get { return (EffectCreatesUIMessageComponent)GetComponent(CoreComponentsLookup.EffectCreatesUIMessage); } }
    public bool hasEffectCreatesUIMessage { get { return HasComponent(CoreComponentsLookup.EffectCreatesUIMessage); } }

    /// <summary>
    /// Both fields are set before AddComponent, so listeners on the added event see the id and the
    /// position together.
    /// </summary>
    public void AddEffectCreatesUIMessage(TemplateId newEffectId, Vector2 newPosition) {
        var index = CoreComponentsLookup.EffectCreatesUIMessage;
        var component = CreateComponent<EffectCreatesUIMessageComponent>(index);
        component.effectId = newEffectId;
        component.position = newPosition;
        AddComponent(index, component);
    }

    public void ReplaceEffectCreatesUIMessage(TemplateId newEffectId, Vector2 newPosition) {
        var index = CoreComponentsLookup.EffectCreatesUIMessage;
        var component = CreateComponent<EffectCreatesUIMessageComponent>(index);
        component.effectId = newEffectId;
        component.position = newPosition;
        ReplaceComponent(index, component);
    }

    public void RemoveEffectCreatesUIMessage() {
        RemoveComponent(CoreComponentsLookup.EffectCreatesUIMessage);
    }

    /// <summary>
    /// The end tick is a long. Nothing here relates it to any other tick in this file or checks
    /// that it lies in the future.
    /// </summary>
    public EffectDelayEndTickComponent effectDelayEndTick { get { return (EffectDelayEndTickComponent)GetComponent(CoreComponentsLookup.EffectDelayEndTick); } }
    public bool hasEffectDelayEndTick { get { return HasComponent(CoreComponentsLookup.EffectDelayEndTick); } }

    public void AddEffectDelayEndTick(long newValue) {
        var index = CoreComponentsLookup.EffectDelayEndTick;
        var component = CreateComponent<EffectDelayEndTickComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEffectDelayEndTick(long newValue) {
        var index = CoreComponentsLookup.EffectDelayEndTick;
        var component = CreateComponent<EffectDelayEndTickComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEffectDelayEndTick() {
        RemoveComponent(CoreComponentsLookup.EffectDelayEndTick);
    }

    /// <summary>
    /// Stores the instigator id on its own. The delayed hit and shot components above carry their
    /// own instigator fields, which these methods neither read nor update.
    /// </summary>
    public EffectInstigatedByComponent effectInstigatedBy { get { return (EffectInstigatedByComponent)GetComponent(CoreComponentsLookup.EffectInstigatedBy); } }
    public bool hasEffectInstigatedBy { get { return HasComponent(CoreComponentsLookup.EffectInstigatedBy); } }

    public void AddEffectInstigatedBy(CoreEntityId newInstigatorEntityId) {
        var index = CoreComponentsLookup.EffectInstigatedBy;
        var component = CreateComponent<EffectInstigatedByComponent>(index);
        component.instigatorEntityId = newInstigatorEntityId;
        AddComponent(index, component);
    }

    public void ReplaceEffectInstigatedBy(CoreEntityId newInstigatorEntityId) {
        var index = CoreComponentsLookup.EffectInstigatedBy;
        var component = CreateComponent<EffectInstigatedByComponent>(index);
        component.instigatorEntityId = newInstigatorEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveEffectInstigatedBy() {
        RemoveComponent(CoreComponentsLookup.EffectInstigatedBy);
    }

    /// <summary>
    /// Stores a Transform2D as the effect's placement.
    /// </summary>
    public EffectPositionComponent effectPosition { get { return (EffectPositionComponent)GetComponent(CoreComponentsLookup.EffectPosition); } }
    public bool hasEffectPosition { get { return HasComponent(CoreComponentsLookup.EffectPosition); } }

    /// <summary>
    /// Throws on an entity that already has an EffectPosition. Use ReplaceEffectPosition to move
    /// it.
    /// </summary>
    public void AddEffectPosition(Transform2D newValue) {
        var index = CoreComponentsLookup.EffectPosition;
        var component = CreateComponent<EffectPositionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEffectPosition(Transform2D newValue) {
        var index = CoreComponentsLookup.EffectPosition;
        var component = CreateComponent<EffectPositionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEffectPosition() {
        RemoveComponent(CoreComponentsLookup.EffectPosition);
    }

    /// <summary>
    /// A presence-only flag. Its state is independent of isEffectReleased below; these setters do
    /// not link the two.
    /// </summary>
    public bool isEffectReady {
        get { return HasComponent(CoreComponentsLookup.EffectReady); }
        set {
            if (value != isEffectReady) {
                if (value) {
                    AddComponent(CoreComponentsLookup.EffectReady, effectReadyComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.EffectReady);
                }
            }
        }
    }

    /// <summary>
    /// A guarded add or remove, like the other markers, so assigning the current state changes
    /// nothing.
    /// </summary>
    public bool isEffectReleased {
        get { return HasComponent(CoreComponentsLookup.EffectReleased); }
        set {
            if (value != isEffectReleased) {
                if (value) {
                    AddComponent(CoreComponentsLookup.EffectReleased, effectReleasedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.EffectReleased);
                }
            }
        }
    }

    /// <summary>
    /// Holds a TemplateId, the same type EffectCreatesUIMessage uses for its effectId, but the two
    /// components are stored and updated separately.
    /// </summary>
    public EffectTemplateComponent effectTemplate { get { return (EffectTemplateComponent)GetComponent(CoreComponentsLookup.EffectTemplate); } }
    public bool hasEffectTemplate { get { return HasComponent(CoreComponentsLookup.EffectTemplate); } }

    public void AddEffectTemplate(TemplateId newValue) {
        var index = CoreComponentsLookup.EffectTemplate;
        var component = CreateComponent<EffectTemplateComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEffectTemplate(TemplateId newValue) {
        var index = CoreComponentsLookup.EffectTemplate;
        var component = CreateComponent<EffectTemplateComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEffectTemplate() {
        RemoveComponent(CoreComponentsLookup.EffectTemplate);
    }

    /// <summary>
    /// A different index from isEffectTrigger just below. Setting one flag never sets or clears the
    /// other.
    /// </summary>
    public bool isEffectTriggerActive {
        get { return HasComponent(CoreComponentsLookup.EffectTriggerActive); }
        set {
            if (value != isEffectTriggerActive) {
                if (value) {
                    AddComponent(CoreComponentsLookup.EffectTriggerActive, effectTriggerActiveComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.EffectTriggerActive);
                }
            }
        }
    }

    /// <summary>
    /// Same guarded toggle. Only an actual change of state raises an added or removed event.
    /// </summary>
    public bool isEffectTrigger {
        get { return HasComponent(CoreComponentsLookup.EffectTrigger); }
        set {
            if (value != isEffectTrigger) {
                if (value) {
                    AddComponent(CoreComponentsLookup.EffectTrigger, effectTriggerComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.EffectTrigger);
                }
            }
        }
    }

    /// <summary>
    /// The cooldown is stored as a long, as given, with no check for negative values.
    /// </summary>
    public EffectTriggerCooldownComponent effectTriggerCooldown { get { return (EffectTriggerCooldownComponent)GetComponent(CoreComponentsLookup.EffectTriggerCooldown); } }
    public bool hasEffectTriggerCooldown { get { return HasComponent(CoreComponentsLookup.EffectTriggerCooldown); } }

    public void AddEffectTriggerCooldown(long newValue) {
        var index = CoreComponentsLookup.EffectTriggerCooldown;
        var component = CreateComponent<EffectTriggerCooldownComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing the cooldown creates a fresh component, so reactive systems watching this index
    /// see every new value, even a repeated one.
    /// </summary>
    public void ReplaceEffectTriggerCooldown(long newValue) {
        var index = CoreComponentsLookup.EffectTriggerCooldown;
        var component = CreateComponent<EffectTriggerCooldownComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEffectTriggerCooldown() {
        RemoveComponent(CoreComponentsLookup.EffectTriggerCooldown);
    }

    /// <summary>
    /// Records the id of the triggering entity, in a field named triggerEntityId.
    /// </summary>
    public EffectTriggeredByComponent effectTriggeredBy { get { return (EffectTriggeredByComponent)GetComponent(CoreComponentsLookup.EffectTriggeredBy); } }
    public bool hasEffectTriggeredBy { get { return HasComponent(CoreComponentsLookup.EffectTriggeredBy); } }

    public void AddEffectTriggeredBy(CoreEntityId newTriggerEntityId) {
        var index = CoreComponentsLookup.EffectTriggeredBy;
        var component = CreateComponent<EffectTriggeredByComponent>(index);
        component.triggerEntityId = newTriggerEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the stored trigger id. Only the most recent id set is kept.
    /// </summary>
    public void ReplaceEffectTriggeredBy(CoreEntityId newTriggerEntityId) {
        var index = CoreComponentsLookup.EffectTriggeredBy;
        var component = CreateComponent<EffectTriggeredByComponent>(index);
        component.triggerEntityId = newTriggerEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws through Entitas if EffectTriggeredBy is absent. Guard with hasEffectTriggeredBy when
    /// the component may already be gone.
    /// </summary>
    public void RemoveEffectTriggeredBy() {
        RemoveComponent(CoreComponentsLookup.EffectTriggeredBy);
    }
}
