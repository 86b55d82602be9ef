public sealed partial class CoreEntity : Entitas.Entity {

    /// <summary>
    /// The getter casts whatever component sits at the EffectTriggerEndTick index in the entity's
    /// component array. Entitas' GetComponent throws when that slot is empty, so callers must check
    /// hasEffectTriggerEndTick first.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.EffectTriggerEndTickComponent effectTriggerEndTick { get { return (TalmeRa.SurvivalCity.SVShared.Core.EffectTriggerEndTickComponent)GetComponent(CoreComponentsLookup.EffectTriggerEndTick); } }
    /// <summary>
    /// This is only a presence test against the same lookup index. It never reads the stored tick,
    /// so it is the cheap guard to use before the getter or before Remove.
    /// </summary>
    public bool hasEffectTriggerEndTick { get { return HasComponent(CoreComponentsLookup.EffectTriggerEndTick); } }

    /// <summary>
    /// This is only valid when the entity has no EffectTriggerEndTick yet, because Entitas throws
    /// on adding a component index that is already filled. Use ReplaceEffectTriggerEndTick to
    /// update an existing tick.
    /// </summary>
    public void AddEffectTriggerEndTick(long newValue) {
        var index = CoreComponentsLookup.EffectTriggerEndTick;
        // CreateComponent draws an instance from the context's pool for this index, so it may be a
        // reused object that still holds another entity's old value. That is why the value is
        // written before the component is attached.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EffectTriggerEndTickComponent>(index);
        component.value = newValue;
        // Attaching raises the entity's component-added event, which groups and reactive systems
        // observe. The value is assigned first so that observers never see a component with a
        // stale tick.
        AddComponent(index, component);
    }

    /// <summary>
    /// Unlike Add, this works whether or not the component is present: it adds when the slot is
    /// empty and swaps in the new instance otherwise. A reference read earlier through
    /// effectTriggerEndTick therefore no longer reflects the entity's value after this call.
    /// </summary>
    public void ReplaceEffectTriggerEndTick(long newValue) {
        var index = CoreComponentsLookup.EffectTriggerEndTick;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EffectTriggerEndTickComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws when removing a component the entity does not have, so guard this call with
    /// hasEffectTriggerEndTick.
    /// </summary>
    public void RemoveEffectTriggerEndTick() {
        RemoveComponent(CoreComponentsLookup.EffectTriggerEndTick);
    }

    /// <summary>
    /// The flag has no data, and its truth value is simply whether the EffectTriggerReady index is
    /// occupied. Reading it is a HasComponent call.
    /// </summary>
    public bool isEffectTriggerReady {
        get { return HasComponent(CoreComponentsLookup.EffectTriggerReady); }
        set {
            // The comparison turns redundant sets into no-ops. For example, setting true on an
            // entity that already has the flag skips AddComponent, which would otherwise throw,
            // and raises no second added event.
            if (value != isEffectTriggerReady) {
                var index = CoreComponentsLookup.EffectTriggerReady;
                if (value) {
                    // Unlike the data components, no pooled instance is created here. The existing
                    // effectTriggerReadyComponent field is attached as is, which is possible
                    // because the flag carries no values.
                    AddComponent(index, effectTriggerReadyComponent);
                } else {
                    // This branch is only reached when the flag is currently set, so
                    // RemoveComponent cannot fail for a missing component.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// This flag works the same way under its own index, EffectTriggerReleased. Its state does not
    /// depend on isEffectTriggerReady, and an entity can carry both flags or neither.
    /// </summary>
    public bool isEffectTriggerReleased {
        get { return HasComponent(CoreComponentsLookup.EffectTriggerReleased); }
        set {
            if (value != isEffectTriggerReleased) {
                var index = CoreComponentsLookup.EffectTriggerReleased;
                if (value) {
                    AddComponent(index, effectTriggerReleasedComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Setting the Engage flag true adds a shared marker component and setting it false removes it.
    /// Both directions are guarded, so assigning the current value is harmless.
    /// </summary>
    public bool isEngage {
        get { return HasComponent(CoreComponentsLookup.Engage); }
        set {
            if (value != isEngage) {
                var index = CoreComponentsLookup.Engage;
                if (value) {
                    AddComponent(index, engageComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// This casts the slot to EnrageComponent, which holds a tick and two multipliers. The getter
    /// throws through Entitas when hasEnrage is false.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.EnrageComponent enrage { get { return (TalmeRa.SurvivalCity.SVShared.Core.EnrageComponent)GetComponent(CoreComponentsLookup.Enrage); } }
    public bool hasEnrage { get { return HasComponent(CoreComponentsLookup.Enrage); } }

    /// <summary>
    /// All three fields are written because the pooled instance may keep values from an earlier
    /// owner. For example, AddEnrage(500, 1.5f, 0.8f) stores enrageTick 500, walkSpeedMultiplier
    /// 1.5 and attackCooldownMultiplier 0.8, and no value is checked or clamped.
    /// </summary>
    public void AddEnrage(long newEnrageTick, float newWalkSpeedMultiplier, float newAttackCooldownMultiplier) {
        var index = CoreComponentsLookup.Enrage;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EnrageComponent>(index);
        component.enrageTick = newEnrageTick;
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        component.attackCooldownMultiplier = newAttackCooldownMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// There is no partial update. To change one multiplier, pass the other two back from the
    /// current enrage component, otherwise they are overwritten with whatever the caller supplies.
    /// </summary>
    public void ReplaceEnrage(long newEnrageTick, float newWalkSpeedMultiplier, float newAttackCooldownMultiplier) {
        var index = CoreComponentsLookup.Enrage;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EnrageComponent>(index);
        component.enrageTick = newEnrageTick;
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        component.attackCooldownMultiplier = newAttackCooldownMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveEnrage() {
        RemoveComponent(CoreComponentsLookup.Enrage);
    }

    /// <summary>
    /// Enraged is a separate component type at its own index from Enrage. An entity can hold both
    /// at once, and none of these methods adds, replaces or removes the other.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.EnragedComponent enraged { get { return (TalmeRa.SurvivalCity.SVShared.Core.EnragedComponent)GetComponent(CoreComponentsLookup.Enraged); } }
    public bool hasEnraged { get { return HasComponent(CoreComponentsLookup.Enraged); } }

    /// <summary>
    /// This takes two floats only, walk speed and weaponCooldownMultiplier, and has no tick field,
    /// unlike AddEnrage. Both fields are written so that a reused pooled instance carries nothing
    /// over.
    /// </summary>
    public void AddEnraged(float newWalkSpeedMultiplier, float newWeaponCooldownMultiplier) {
        var index = CoreComponentsLookup.Enraged;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EnragedComponent>(index);
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        component.weaponCooldownMultiplier = newWeaponCooldownMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both multipliers are replaced together. If the component was absent, Entitas adds it rather
    /// than failing.
    /// </summary>
    public void ReplaceEnraged(float newWalkSpeedMultiplier, float newWeaponCooldownMultiplier) {
        var index = CoreComponentsLookup.Enraged;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EnragedComponent>(index);
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        component.weaponCooldownMultiplier = newWeaponCooldownMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveEnraged() {
        RemoveComponent(CoreComponentsLookup.Enraged);
    }

    /// <summary>
    /// The getter returns the component, not a copy of its list. Changes made through
    /// entitiesAffectedByEffect.values alter the entity's data directly.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.EntitiesAffectedByEffectComponent entitiesAffectedByEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.EntitiesAffectedByEffectComponent)GetComponent(CoreComponentsLookup.EntitiesAffectedByEffect); } }
    public bool hasEntitiesAffectedByEffect { get { return HasComponent(CoreComponentsLookup.EntitiesAffectedByEffect); } }

    /// <summary>
    /// The list is stored by reference. Later changes the caller makes to newValues show up in the
    /// component without raising any Entitas replace event, and a null list is stored as given.
    /// </summary>
    public void AddEntitiesAffectedByEffect(System.Collections.Generic.List<TalmeRa.SurvivalCity.SVShared.CoreEntityId> newValues) {
        var index = CoreComponentsLookup.EntitiesAffectedByEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EntitiesAffectedByEffectComponent>(index);
        component.values = newValues;
        AddComponent(index, component);
    }

    /// <summary>
    /// Calling Replace is the way to make observers see a change in the affected-entity set.
    /// Passing the same list instance still produces a replaced event, with the new component
    /// pointing at that list.
    /// </summary>
    public void ReplaceEntitiesAffectedByEffect(System.Collections.Generic.List<TalmeRa.SurvivalCity.SVShared.CoreEntityId> newValues) {
        var index = CoreComponentsLookup.EntitiesAffectedByEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EntitiesAffectedByEffectComponent>(index);
        component.values = newValues;
        ReplaceComponent(index, component);
    }

    public void RemoveEntitiesAffectedByEffect() {
        RemoveComponent(CoreComponentsLookup.EntitiesAffectedByEffect);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.EquippableWeaponTypeComponent equippableWeaponType { get { return (TalmeRa.SurvivalCity.SVShared.Core.EquippableWeaponTypeComponent)GetComponent(CoreComponentsLookup.EquippableWeaponType); } }
    public bool hasEquippableWeaponType { get { return HasComponent(CoreComponentsLookup.EquippableWeaponType); } }

    /// <summary>
    /// This stores a WeaponType value as given and does no validation. Add throws when an
    /// EquippableWeaponType is already present.
    /// </summary>
    public void AddEquippableWeaponType(TalmeRa.SurvivalCity.SVShared.WeaponType newValue) {
        var index = CoreComponentsLookup.EquippableWeaponType;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EquippableWeaponTypeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEquippableWeaponType(TalmeRa.SurvivalCity.SVShared.WeaponType newValue) {
        var index = CoreComponentsLookup.EquippableWeaponType;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EquippableWeaponTypeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEquippableWeaponType() {
        RemoveComponent(CoreComponentsLookup.EquippableWeaponType);
    }

    /// <summary>
    /// EquippedBy holds a CoreEntityId, not an entity reference. Readers must resolve that id
    /// themselves, and it may name an entity that no longer exists.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.EquippedByComponent equippedBy { get { return (TalmeRa.SurvivalCity.SVShared.Core.EquippedByComponent)GetComponent(CoreComponentsLookup.EquippedBy); } }
    public bool hasEquippedBy { get { return HasComponent(CoreComponentsLookup.EquippedBy); } }

    /// <summary>
    /// Only the id is stored. This method does not touch any component on the entity that the id
    /// names, so any link in the other direction has to be maintained elsewhere.
    /// </summary>
    public void AddEquippedBy(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = CoreComponentsLookup.EquippedBy;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EquippedByComponent>(index);
        component.entityId = newEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// This replaces the stored id, adding the component if none is present. Removing EquippedBy is
    /// the only way in this code to clear the link, since there is no empty id value here.
    /// </summary>
    public void ReplaceEquippedBy(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = CoreComponentsLookup.EquippedBy;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EquippedByComponent>(index);
        component.entityId = newEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveEquippedBy() {
        RemoveComponent(CoreComponentsLookup.EquippedBy);
    }

    /// <summary>
    /// The Evening flag follows the same guarded add or remove pattern. Assigning false to an
    /// entity without the flag does nothing.
    /// </summary>
    public bool isEvening {
        get { return HasComponent(CoreComponentsLookup.Evening); }
        set {
            if (value != isEvening) {
                var index = CoreComponentsLookup.Evening;
                if (value) {
                    AddComponent(index, eveningComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Experience stores a float, while ExperienceOnDeath stores an int. Moving amounts between
    /// them needs an explicit conversion in calling code.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.ExperienceComponent experience { get { return (TalmeRa.SurvivalCity.SVShared.Core.ExperienceComponent)GetComponent(CoreComponentsLookup.Experience); } }
    public bool hasExperience { get { return HasComponent(CoreComponentsLookup.Experience); } }

    /// <summary>
    /// The value is stored without clamping, so negative or fractional experience is kept exactly
    /// as passed.
    /// </summary>
    public void AddExperience(float newValue) {
        var index = CoreComponentsLookup.Experience;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ExperienceComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceExperience(float newValue) {
        var index = CoreComponentsLookup.Experience;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ExperienceComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveExperience() {
        RemoveComponent(CoreComponentsLookup.Experience);
    }

    /// <summary>
    /// This component holds a float, like Experience, under a separate index. Reading it throws if
    /// hasExperienceForFinishBuilding is false.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.ExperienceForFinishBuildingComponent experienceForFinishBuilding { get { return (TalmeRa.SurvivalCity.SVShared.Core.ExperienceForFinishBuildingComponent)GetComponent(CoreComponentsLookup.ExperienceForFinishBuilding); } }
    public bool hasExperienceForFinishBuilding { get { return HasComponent(CoreComponentsLookup.ExperienceForFinishBuilding); } }

    /// <summary>
    /// The amount is written into a pooled instance before it is attached. Calling Add twice on one
    /// entity throws, so later updates must go through Replace.
    /// </summary>
    public void AddExperienceForFinishBuilding(float newValue) {
        var index = CoreComponentsLookup.ExperienceForFinishBuilding;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ExperienceForFinishBuildingComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceExperienceForFinishBuilding(float newValue) {
        var index = CoreComponentsLookup.ExperienceForFinishBuilding;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ExperienceForFinishBuildingComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveExperienceForFinishBuilding() {
        RemoveComponent(CoreComponentsLookup.ExperienceForFinishBuilding);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.ExperienceOnDeathComponent experienceOnDeath { get { return (TalmeRa.SurvivalCity.SVShared.Core.ExperienceOnDeathComponent)GetComponent(CoreComponentsLookup.ExperienceOnDeath); } }
    public bool hasExperienceOnDeath { get { return HasComponent(CoreComponentsLookup.ExperienceOnDeath); } }

    /// <summary>
    /// The field here is named experience and holds an int, unlike the value fields of the other
    /// two experience components.
    /// </summary>
    public void AddExperienceOnDeath(int newExperience) {
        var index = CoreComponentsLookup.ExperienceOnDeath;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ExperienceOnDeathComponent>(index);
        component.experience = newExperience;
        AddComponent(index, component);
    }

    public void ReplaceExperienceOnDeath(int newExperience) {
        var index = CoreComponentsLookup.ExperienceOnDeath;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ExperienceOnDeathComponent>(index);
        component.experience = newExperience;
        ReplaceComponent(index, component);
    }

    public void RemoveExperienceOnDeath() {
        RemoveComponent(CoreComponentsLookup.ExperienceOnDeath);
    }

    /// <summary>
    /// The Exploder flag is a pure marker. Its presence is the whole state, and toggling uses the
    /// shared exploderComponent field.
    /// </summary>
    public bool isExploder {
        get { return HasComponent(CoreComponentsLookup.Exploder); }
        set {
            if (value != isExploder) {
                var index = CoreComponentsLookup.Exploder;
                if (value) {
                    AddComponent(index, exploderComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The component holds a single CoreEntityId named target. The getter throws when
    /// hasEyesightStatEffect is false.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.EyesightStatEffectComponent eyesightStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.EyesightStatEffectComponent)GetComponent(CoreComponentsLookup.EyesightStatEffect); } }
    public bool hasEyesightStatEffect { get { return HasComponent(CoreComponentsLookup.EyesightStatEffect); } }

    /// <summary>
    /// Only the target id is recorded, and this call does nothing else to the entity the id names.
    /// </summary>
    public void AddEyesightStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.EyesightStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EyesightStatEffectComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceEyesightStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.EyesightStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EyesightStatEffectComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveEyesightStatEffect() {
        RemoveComponent(CoreComponentsLookup.EyesightStatEffect);
    }

    /// <summary>
    /// This is a guarded Fanatic marker, so assigning the value it already has raises no add or
    /// remove event.
    /// </summary>
    public bool isFanatic {
        get { return HasComponent(CoreComponentsLookup.Fanatic); }
        set {
            if (value != isFanatic) {
                var index = CoreComponentsLookup.Fanatic;
                if (value) {
                    AddComponent(index, fanaticComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The FinishedTime flag is toggled by adding or removing its marker component. Like the other
    /// flags, it stores no timestamp.
    /// </summary>
    public bool isFinishedTime {
        get { return HasComponent(CoreComponentsLookup.FinishedTime); }
        set {
            if (value != isFinishedTime) {
                var index = CoreComponentsLookup.FinishedTime;
                if (value) {
                    AddComponent(index, finishedTimeComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Setting this flag only adds a marker component. Nothing here destroys the entity or removes
    /// its other components.
    /// </summary>
    public bool isFlaggedToBeRemoved {
        get { return HasComponent(CoreComponentsLookup.FlaggedToBeRemoved); }
        set {
            if (value != isFlaggedToBeRemoved) {
                var index = CoreComponentsLookup.FlaggedToBeRemoved;
                if (value) {
                    AddComponent(index, flaggedToBeRemovedComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// This casts the slot to FlowFieldComponent, whose value field holds a FlowField object.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.FlowFieldComponent flowField { get { return (TalmeRa.SurvivalCity.SVShared.Core.FlowFieldComponent)GetComponent(CoreComponentsLookup.FlowField); } }
    public bool hasFlowField { get { return HasComponent(CoreComponentsLookup.FlowField); } }

    /// <summary>
    /// The FlowField is assigned to the component's value field as given, with no null check.
    /// </summary>
    public void AddFlowField(TalmeRa.SurvivalCity.SVShared.Core.FlowField newValue) {
        var index = CoreComponentsLookup.FlowField;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FlowFieldComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFlowField(TalmeRa.SurvivalCity.SVShared.Core.FlowField newValue) {
        var index = CoreComponentsLookup.FlowField;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FlowFieldComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFlowField() {
        RemoveComponent(CoreComponentsLookup.FlowField);
    }

    /// <summary>
    /// The FlowFieldDirty marker is independent of the FlowField component. Setting it does not
    /// change or remove the stored flow field, and replacing the flow field does not clear this
    /// flag.
    /// </summary>
    public bool isFlowFieldDirty {
        get { return HasComponent(CoreComponentsLookup.FlowFieldDirty); }
        set {
            if (value != isFlowFieldDirty) {
                var index = CoreComponentsLookup.FlowFieldDirty;
                if (value) {
                    AddComponent(index, flowFieldDirtyComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The Flying flag is guarded against redundant sets like the others, so assigning true twice
    /// raises a single added event.
    /// </summary>
    public bool isFlying {
        get { return HasComponent(CoreComponentsLookup.Flying); }
        set {
            if (value != isFlying) {
                var index = CoreComponentsLookup.Flying;
                if (value) {
                    AddComponent(index, flyingComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Focus is a marker only. Any number of entities can carry it, because nothing here removes it
    /// from other entities when one gains it.
    /// </summary>
    public bool isFocus {
        get { return HasComponent(CoreComponentsLookup.Focus); }
        set {
            if (value != isFocus) {
                var index = CoreComponentsLookup.Focus;
                if (value) {
                    AddComponent(index, focusComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// This flag is separate from FlowField and FlowFieldDirty. Setting it does not create or check
    /// a flow field on the entity.
    /// </summary>
    public bool isFollowVectorField {
        get { return HasComponent(CoreComponentsLookup.FollowVectorField); }
        set {
            if (value != isFollowVectorField) {
                var index = CoreComponentsLookup.FollowVectorField;
                if (value) {
                    AddComponent(index, followVectorFieldComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// FoodComponent stores an int amount. The getter throws when hasFood is false.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.FoodComponent food { get { return (TalmeRa.SurvivalCity.SVShared.Core.FoodComponent)GetComponent(CoreComponentsLookup.Food); } }
    public bool hasFood { get { return HasComponent(CoreComponentsLookup.Food); } }

    /// <summary>
    /// The amount is stored without bounds, so zero and negative numbers are kept as given.
    /// </summary>
    public void AddFood(int newAmount) {
        var index = CoreComponentsLookup.Food;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FoodComponent>(index);
        component.amount = newAmount;
        AddComponent(index, component);
    }

    /// <summary>
    /// Any arithmetic on the amount, such as adding 10 to the current value, must be done by the
    /// caller before passing the result here; the method only overwrites.
    /// </summary>
    public void ReplaceFood(int newAmount) {
        var index = CoreComponentsLookup.Food;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FoodComponent>(index);
        component.amount = newAmount;
        ReplaceComponent(index, component);
    }

    public void RemoveFood() {
        RemoveComponent(CoreComponentsLookup.Food);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.FoodConsumptionComponent foodConsumption { get { return (TalmeRa.SurvivalCity.SVShared.Core.FoodConsumptionComponent)GetComponent(CoreComponentsLookup.FoodConsumption); } }
    public bool hasFoodConsumption { get { return HasComponent(CoreComponentsLookup.FoodConsumption); } }

    /// <summary>
    /// FoodConsumption stores its int in a field named value, whereas Food uses amount.
    /// </summary>
    public void AddFoodConsumption(int newValue) {
        var index = CoreComponentsLookup.FoodConsumption;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FoodConsumptionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFoodConsumption(int newValue) {
        var index = CoreComponentsLookup.FoodConsumption;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FoodConsumptionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFoodConsumption() {
        RemoveComponent(CoreComponentsLookup.FoodConsumption);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.FoodStatEffectComponent foodStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.FoodStatEffectComponent)GetComponent(CoreComponentsLookup.FoodStatEffect); } }
    public bool hasFoodStatEffect { get { return HasComponent(CoreComponentsLookup.FoodStatEffect); } }

    /// <summary>
    /// This records only a target id. The component holds no amount, so any stat change has to be
    /// computed from other data.
    /// </summary>
    public void AddFoodStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.FoodStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FoodStatEffectComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceFoodStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.FoodStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FoodStatEffectComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveFoodStatEffect() {
        RemoveComponent(CoreComponentsLookup.FoodStatEffect);
    }

    /// <summary>
    /// ForceComponent holds a System.Numerics.Vector2, which is a struct.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.ForceComponent force { get { return (TalmeRa.SurvivalCity.SVShared.Core.ForceComponent)GetComponent(CoreComponentsLookup.Force); } }
    public bool hasForce { get { return HasComponent(CoreComponentsLookup.Force); } }

    /// <summary>
    /// Vector2 is copied on assignment, so later changes to the caller's vector do not reach the
    /// component; call ReplaceForce to update it.
    /// </summary>
    public void AddForce(System.Numerics.Vector2 newValue) {
        var index = CoreComponentsLookup.Force;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ForceComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A replacement always installs a fresh pooled instance with the new vector. It never adds to
    /// the previous force, so accumulating forces has to happen before this call.
    /// </summary>
    public void ReplaceForce(System.Numerics.Vector2 newValue) {
        var index = CoreComponentsLookup.Force;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ForceComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveForce() {
        RemoveComponent(CoreComponentsLookup.Force);
    }

    /// <summary>
    /// The ForecastWeather flag uses the same compare-then-toggle guard, so repeated true or false
    /// assignments produce no extra events.
    /// </summary>
    public bool isForecastWeather {
        get { return HasComponent(CoreComponentsLookup.ForecastWeather); }
        set {
            if (value != isForecastWeather) {
                var index = CoreComponentsLookup.ForecastWeather;
                if (value) {
                    AddComponent(index, forecastWeatherComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The FreezeTime flag only adds or removes a marker. The GameTime component is untouched when
    /// it changes.
    /// </summary>
    public bool isFreezeTime {
        get { return HasComponent(CoreComponentsLookup.FreezeTime); }
        set {
            if (value != isFreezeTime) {
                var index = CoreComponentsLookup.FreezeTime;
                if (value) {
                    AddComponent(index, freezeTimeComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// GameBoardComponent holds both a Matrix4x4 transform and an Int2 grid size, and the getter
    /// throws when the board is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.GameBoardComponent gameBoard { get { return (TalmeRa.SurvivalCity.SVShared.Core.GameBoardComponent)GetComponent(CoreComponentsLookup.GameBoard); } }
    public bool hasGameBoard { get { return HasComponent(CoreComponentsLookup.GameBoard); } }

    /// <summary>
    /// Both fields must be supplied together. The Matrix4x4 struct is copied into the component, so
    /// the caller's matrix can change afterwards without affecting the board.
    /// </summary>
    public void AddGameBoard(System.Numerics.Matrix4x4 newTransform, Int2 newGridSize) {
        var index = CoreComponentsLookup.GameBoard;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GameBoardComponent>(index);
        component.transform = newTransform;
        component.gridSize = newGridSize;
        AddComponent(index, component);
    }

    /// <summary>
    /// There is no way here to update only the transform or only the grid size. Pass the current
    /// gridSize back in when changing just the transform.
    /// </summary>
    public void ReplaceGameBoard(System.Numerics.Matrix4x4 newTransform, Int2 newGridSize) {
        var index = CoreComponentsLookup.GameBoard;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GameBoardComponent>(index);
        component.transform = newTransform;
        component.gridSize = newGridSize;
        ReplaceComponent(index, component);
    }

    public void RemoveGameBoard() {
        RemoveComponent(CoreComponentsLookup.GameBoard);
    }

    /// <summary>
    /// The GameOver marker is guarded like the others, so setting true when it is already set
    /// raises no second added event.
    /// </summary>
    public bool isGameOver {
        get { return HasComponent(CoreComponentsLookup.GameOver); }
        set {
            if (value != isGameOver) {
                var index = CoreComponentsLookup.GameOver;
                if (value) {
                    AddComponent(index, gameOverComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.GameTimeComponent gameTime { get { return (TalmeRa.SurvivalCity.SVShared.Core.GameTimeComponent)GetComponent(CoreComponentsLookup.GameTime); } }
    public bool hasGameTime { get { return HasComponent(CoreComponentsLookup.GameTime); } }

    /// <summary>
    /// The GameTime value is assigned to the component as given.
    /// </summary>
    public void AddGameTime(TalmeRa.SurvivalCity.GameTime newValue) {
        var index = CoreComponentsLookup.GameTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GameTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGameTime(TalmeRa.SurvivalCity.GameTime newValue) {
        var index = CoreComponentsLookup.GameTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GameTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGameTime() {
        RemoveComponent(CoreComponentsLookup.GameTime);
    }

    /// <summary>
    /// The GatherableRequirementFulfilled marker is guarded by the same current-state comparison
    /// before any add or remove.
    /// </summary>
    public bool isGatherableRequirementFulfilled {
        get { return HasComponent(CoreComponentsLookup.GatherableRequirementFulfilled); }
        set {
            if (value != isGatherableRequirementFulfilled) {
                var index = CoreComponentsLookup.GatherableRequirementFulfilled;
                if (value) {
                    AddComponent(index, gatherableRequirementFulfilledComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The GatherableResource flag is set and cleared independently of the two gather-state flags
    /// below.
    /// </summary>
    public bool isGatherableResource {
        get { return HasComponent(CoreComponentsLookup.GatherableResource); }
        set {
            if (value != isGatherableResource) {
                var index = CoreComponentsLookup.GatherableResource;
                if (value) {
                    AddComponent(index, gatherableResourceComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The GatherResourceFinished flag does not clear isGatherResourcePaused; the two markers can
    /// coexist unless calling code clears one.
    /// </summary>
    public bool isGatherResourceFinished {
        get { return HasComponent(CoreComponentsLookup.GatherResourceFinished); }
        set {
            if (value != isGatherResourceFinished) {
                var index = CoreComponentsLookup.GatherResourceFinished;
                if (value) {
                    AddComponent(index, gatherResourceFinishedComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// This flag is guarded like the others. Clearing it when it is already absent does not call
    /// RemoveComponent.
    /// </summary>
    public bool isGatherResourcePaused {
        get { return HasComponent(CoreComponentsLookup.GatherResourcePaused); }
        set {
            if (value != isGatherResourcePaused) {
                var index = CoreComponentsLookup.GatherResourcePaused;
                if (value) {
                    AddComponent(index, gatherResourcePausedComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.GemComponent gem { get { return (TalmeRa.SurvivalCity.SVShared.Core.GemComponent)GetComponent(CoreComponentsLookup.Gem); } }
    public bool hasGem { get { return HasComponent(CoreComponentsLookup.Gem); } }

    /// <summary>
    /// The gem amount is an int stored as given, with no check for negative values.
    /// </summary>
    public void AddGem(int newAmount) {
        var index = CoreComponentsLookup.Gem;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GemComponent>(index);
        component.amount = newAmount;
        AddComponent(index, component);
    }

    public void ReplaceGem(int newAmount) {
        var index = CoreComponentsLookup.Gem;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GemComponent>(index);
        component.amount = newAmount;
        ReplaceComponent(index, component);
    }

    public void RemoveGem() {
        RemoveComponent(CoreComponentsLookup.Gem);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.GoldComponent gold { get { return (TalmeRa.SurvivalCity.SVShared.Core.GoldComponent)GetComponent(CoreComponentsLookup.Gold); } }
    public bool hasGold { get { return HasComponent(CoreComponentsLookup.Gold); } }

    /// <summary>
    /// The gold amount is written straight into the pooled component. Sums such as current gold
    /// plus a reward are computed by the caller in int, so they wrap on overflow unless the caller
    /// checks.
    /// </summary>
    public void AddGold(int newAmount) {
        var index = CoreComponentsLookup.Gold;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GoldComponent>(index);
        component.amount = newAmount;
        AddComponent(index, component);
    }

    public void ReplaceGold(int newAmount) {
        var index = CoreComponentsLookup.Gold;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GoldComponent>(index);
        component.amount = newAmount;
        ReplaceComponent(index, component);
    }

    public void RemoveGold() {
        RemoveComponent(CoreComponentsLookup.Gold);
    }

    /// <summary>
    /// GridLocked is a marker only. Setting it does not change GridPosition.
    /// </summary>
    public bool isGridLocked {
        get { return HasComponent(CoreComponentsLookup.GridLocked); }
        set {
            if (value != isGridLocked) {
                var index = CoreComponentsLookup.GridLocked;
                if (value) {
                    AddComponent(index, gridLockedComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The GridMovable flag is independent of GridLocked, and this setter does not check the other
    /// flag.
    /// </summary>
    public bool isGridMovable {
        get { return HasComponent(CoreComponentsLookup.GridMovable); }
        set {
            if (value != isGridMovable) {
                var index = CoreComponentsLookup.GridMovable;
                if (value) {
                    AddComponent(index, gridMovableComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// GridPositionComponent holds one Int2 cell value, and the getter throws when the position is
    /// absent.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.GridPositionComponent gridPosition { get { return (TalmeRa.SurvivalCity.SVShared.Core.GridPositionComponent)GetComponent(CoreComponentsLookup.GridPosition); } }
    public bool hasGridPosition { get { return HasComponent(CoreComponentsLookup.GridPosition); } }

    /// <summary>
    /// The Int2 is stored as given, with no check against any game board's grid size.
    /// </summary>
    public void AddGridPosition(Int2 newValue) {
        var index = CoreComponentsLookup.GridPosition;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GridPositionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace adds the position when it is missing, so it can serve both for placing an entity and
    /// for moving one.
    /// </summary>
    public void ReplaceGridPosition(Int2 newValue) {
        var index = CoreComponentsLookup.GridPosition;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GridPositionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGridPosition() {
        RemoveComponent(CoreComponentsLookup.GridPosition);
    }

    /// <summary>
    /// GridRotatable is a presence-only flag. No rotation value is stored with it.
    /// </summary>
    public bool isGridRotatable {
        get { return HasComponent(CoreComponentsLookup.GridRotatable); }
        set {
            if (value != isGridRotatable) {
                var index = CoreComponentsLookup.GridRotatable;
                if (value) {
                    AddComponent(index, gridRotatableComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// GridSizeComponent stores an Int2 under its own index, separate from the gridSize field
    /// inside GameBoardComponent.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.GridSizeComponent gridSize { get { return (TalmeRa.SurvivalCity.SVShared.Core.GridSizeComponent)GetComponent(CoreComponentsLookup.GridSize); } }
    public bool hasGridSize { get { return HasComponent(CoreComponentsLookup.GridSize); } }

    /// <summary>
    /// Calling this a second time on the same entity throws, because Entitas rejects adding a
    /// component index that is already present. The pooled instance is given the new Int2 before it
    /// is attached.
    /// </summary>
    public void AddGridSize(Int2 newValue) {
        var index = CoreComponentsLookup.GridSize;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GridSizeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }
}
