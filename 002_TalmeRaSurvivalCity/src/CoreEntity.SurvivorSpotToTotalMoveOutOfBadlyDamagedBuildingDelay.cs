public sealed partial class CoreEntity : Entitas.Entity {

    /// <summary>
    /// Check this before calling AddSurvivorSpot. Adding a component index that is already present
    /// makes Entitas throw instead of overwriting.
    /// </summary>
    public bool hasSurvivorSpot { get { return HasComponent(CoreComponentsLookup.SurvivorSpot); } }

    /// <summary>
    /// Builds a SurvivorSpot component from the four arguments and attaches it. The entity must not
    /// already hold one, or AddComponent throws; use ReplaceSurvivorSpot when you don't know
    /// whether it is present.
    /// </summary>
    public void AddSurvivorSpot(TalmeRa.SurvivalCity.SVShared.SurvivorSpotId newSpotId, float newViewDirection, float newViewAngle, System.Numerics.Vector2 newViewOffset) {
        var index = CoreComponentsLookup.SurvivorSpot;
        // CreateComponent can return a pooled instance that was used before at this index. That is
        // why every field is assigned below: skipping one would carry a stale value from the
        // instance's previous owner.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotComponent>(index);
        component.spotId = newSpotId;
        component.viewDirection = newViewDirection;
        component.viewAngle = newViewAngle;
        component.viewOffset = newViewOffset;
        // Attaching raises the entity's component-added event. Groups and reactive systems that
        // match SurvivorSpot therefore see the entity only after all four fields hold the new
        // values.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component exists. ReplaceComponent adds it when absent and swaps it
    /// in when present, and it notifies listeners in both cases.
    /// </summary>
    public void ReplaceSurvivorSpot(TalmeRa.SurvivalCity.SVShared.SurvivorSpotId newSpotId, float newViewDirection, float newViewAngle, System.Numerics.Vector2 newViewOffset) {
        var index = CoreComponentsLookup.SurvivorSpot;
        // A fresh component is taken from the pool instead of mutating the attached one. Listeners
        // then receive the old and new components as separate objects during the replace event.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotComponent>(index);
        component.spotId = newSpotId;
        component.viewDirection = newViewDirection;
        component.viewAngle = newViewAngle;
        component.viewOffset = newViewOffset;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing throws in Entitas when the entity has no SurvivorSpot, so guard with
    /// hasSurvivorSpot if unsure. The removed instance returns to this index's component pool,
    /// where a later CreateComponent call can reuse it.
    /// </summary>
    public void RemoveSurvivorSpot() {
        RemoveComponent(CoreComponentsLookup.SurvivorSpot);
    }

    /// <summary>
    /// Casts whatever GetComponent returns for this index. Reading it on an entity without the
    /// component throws, so pair it with hasSurvivorSpotContainer.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotContainerComponent survivorSpotContainer { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotContainerComponent)GetComponent(CoreComponentsLookup.SurvivorSpotContainer); } }

    public bool hasSurvivorSpotContainer { get { return HasComponent(CoreComponentsLookup.SurvivorSpotContainer); } }

    /// <summary>
    /// The component keeps the caller's list reference, not a copy. Later Add or Remove calls on
    /// that list change the component's contents in place without raising any entity event.
    /// </summary>
    public void AddSurvivorSpotContainer(System.Collections.Generic.List<System.Guid> newSurvivorSpotEntityIds) {
        var index = CoreComponentsLookup.SurvivorSpotContainer;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotContainerComponent>(index);
        component.survivorSpotEntityIds = newSurvivorSpotEntityIds;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing the stored list in place is invisible to reactive systems. Passing a list through
    /// this method, even the same list object, is what raises the replace notification.
    /// </summary>
    public void ReplaceSurvivorSpotContainer(System.Collections.Generic.List<System.Guid> newSurvivorSpotEntityIds) {
        var index = CoreComponentsLookup.SurvivorSpotContainer;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotContainerComponent>(index);
        component.survivorSpotEntityIds = newSurvivorSpotEntityIds;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no SurvivorSpotContainer is attached. The list that was held is not cleared here;
    /// only the component is detached.
    /// </summary>
    public void RemoveSurvivorSpotContainer() {
        RemoveComponent(CoreComponentsLookup.SurvivorSpotContainer);
    }

    /// <summary>
    /// Typed access to the prototype data. It throws when hasSurvivorSpotPrototype is false.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotPrototypeComponent survivorSpotPrototype { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotPrototypeComponent)GetComponent(CoreComponentsLookup.SurvivorSpotPrototype); } }

    public bool hasSurvivorSpotPrototype { get { return HasComponent(CoreComponentsLookup.SurvivorSpotPrototype); } }

    /// <summary>
    /// rangeMultiplier takes the place of SurvivorSpot's spotId. The three view fields share names
    /// and types with SurvivorSpot, but nothing in these methods copies values from one to the
    /// other.
    /// </summary>
    public void AddSurvivorSpotPrototype(float newRangeMultiplier, float newViewDirection, float newViewAngle, System.Numerics.Vector2 newViewOffset) {
        var index = CoreComponentsLookup.SurvivorSpotPrototype;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotPrototypeComponent>(index);
        component.rangeMultiplier = newRangeMultiplier;
        component.viewDirection = newViewDirection;
        component.viewAngle = newViewAngle;
        component.viewOffset = newViewOffset;
        AddComponent(index, component);
    }

    /// <summary>
    /// The same pooled-component rule applies: all four fields are overwritten, so no value from
    /// the instance's earlier use survives the replace.
    /// </summary>
    public void ReplaceSurvivorSpotPrototype(float newRangeMultiplier, float newViewDirection, float newViewAngle, System.Numerics.Vector2 newViewOffset) {
        var index = CoreComponentsLookup.SurvivorSpotPrototype;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotPrototypeComponent>(index);
        component.rangeMultiplier = newRangeMultiplier;
        component.viewDirection = newViewDirection;
        component.viewAngle = newViewAngle;
        component.viewOffset = newViewOffset;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the prototype and returns its instance to the pool. A later read of
    /// survivorSpotPrototype then throws until it is added again.
    /// </summary>
    public void RemoveSurvivorSpotPrototype() {
        RemoveComponent(CoreComponentsLookup.SurvivorSpotPrototype);
    }

    /// <summary>
    /// Returns the attached state wrapper. Read .value for the SurvivorSpotStates value itself.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotStateComponent survivorSpotState { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotStateComponent)GetComponent(CoreComponentsLookup.SurvivorSpotState); } }

    public bool hasSurvivorSpotState { get { return HasComponent(CoreComponentsLookup.SurvivorSpotState); } }

    /// <summary>
    /// Holds a single SurvivorSpotStates value. Adding a second time throws, so every state change
    /// after the first should go through ReplaceSurvivorSpotState.
    /// </summary>
    public void AddSurvivorSpotState(TalmeRa.SurvivalCity.SVShared.SurvivorSpotStates newValue) {
        var index = CoreComponentsLookup.SurvivorSpotState;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotStateComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a value equal to the current one still creates a new component and still
    /// notifies listeners. Reactive systems therefore run again even when the state is unchanged.
    /// </summary>
    public void ReplaceSurvivorSpotState(TalmeRa.SurvivalCity.SVShared.SurvivorSpotStates newValue) {
        var index = CoreComponentsLookup.SurvivorSpotState;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotStateComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorSpotState() {
        RemoveComponent(CoreComponentsLookup.SurvivorSpotState);
    }

    /// <summary>
    /// Follows the same pattern as survivorSpotState but wraps the separate SurvivorStates type.
    /// The two states are stored under different indices and never affect each other here.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorStateComponent survivorState { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorStateComponent)GetComponent(CoreComponentsLookup.SurvivorState); } }

    public bool hasSurvivorState { get { return HasComponent(CoreComponentsLookup.SurvivorState); } }

    /// <summary>
    /// Use only on an entity without SurvivorState. To move an existing survivor to another state,
    /// call ReplaceSurvivorState.
    /// </summary>
    public void AddSurvivorState(TalmeRa.SurvivalCity.SVShared.SurvivorStates newValue) {
        var index = CoreComponentsLookup.SurvivorState;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorStateComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Always fires the replace event, even for the same value. Code that reacts to SurvivorState
    /// should tolerate seeing an unchanged value.
    /// </summary>
    public void ReplaceSurvivorState(TalmeRa.SurvivalCity.SVShared.SurvivorStates newValue) {
        var index = CoreComponentsLookup.SurvivorState;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorStateComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorState() {
        RemoveComponent(CoreComponentsLookup.SurvivorState);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorStatEffectModifierValueComponent survivorStatEffectModifierValue { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorStatEffectModifierValueComponent)GetComponent(CoreComponentsLookup.SurvivorStatEffectModifierValue); } }

    public bool hasSurvivorStatEffectModifierValue { get { return HasComponent(CoreComponentsLookup.SurvivorStatEffectModifierValue); } }

    /// <summary>
    /// Stores the int without checks. Zero, negative and int.MinValue or int.MaxValue values are
    /// all accepted as given.
    /// </summary>
    public void AddSurvivorStatEffectModifierValue(int newValue) {
        var index = CoreComponentsLookup.SurvivorStatEffectModifierValue;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorStatEffectModifierValueComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorStatEffectModifierValue(int newValue) {
        var index = CoreComponentsLookup.SurvivorStatEffectModifierValue;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorStatEffectModifierValueComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorStatEffectModifierValue() {
        RemoveComponent(CoreComponentsLookup.SurvivorStatEffectModifierValue);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorStatusComponent survivorStatus { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorStatusComponent)GetComponent(CoreComponentsLookup.SurvivorStatus); } }

    public bool hasSurvivorStatus { get { return HasComponent(CoreComponentsLookup.SurvivorStatus); } }

    /// <summary>
    /// The parameter type comes from the TalmeRa.SurvivalCity namespace, while most other value
    /// types here come from SVShared.
    /// </summary>
    public void AddSurvivorStatus(TalmeRa.SurvivalCity.SurvivorStatusType newValue) {
        var index = CoreComponentsLookup.SurvivorStatus;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorStatusComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces or adds the status in one call, so callers don't need to test hasSurvivorStatus
    /// first.
    /// </summary>
    public void ReplaceSurvivorStatus(TalmeRa.SurvivalCity.SurvivorStatusType newValue) {
        var index = CoreComponentsLookup.SurvivorStatus;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorStatusComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorStatus() {
        RemoveComponent(CoreComponentsLookup.SurvivorStatus);
    }

    /// <summary>
    /// A flag component carries no data, so its presence is the value. Getting true means the
    /// component is attached; setting false detaches it.
    /// </summary>
    public bool isSurvivorStunEffect {
        get { return HasComponent(CoreComponentsLookup.SurvivorStunEffect); }
        set {
            // This comparison makes setting the current value a no-op. Without it, setting true
            // twice would add an index that is already present, and setting false on a bare entity
            // would remove a missing one; both throw in Entitas.
            if (value != isSurvivorStunEffect) {
                if (value) {
                    // survivorStunEffectComponent is the object attached on each add. The flag has
                    // no fields to fill, so no CreateComponent step is needed.
                    AddComponent(CoreComponentsLookup.SurvivorStunEffect, survivorStunEffectComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.SurvivorStunEffect);
                }
            }
        }
    }

    /// <summary>
    /// Throws when no template is attached. Check hasSurvivorTemplate first on entities whose setup
    /// is not yet complete.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorTemplateComponent survivorTemplate { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorTemplateComponent)GetComponent(CoreComponentsLookup.SurvivorTemplate); } }

    public bool hasSurvivorTemplate { get { return HasComponent(CoreComponentsLookup.SurvivorTemplate); } }

    /// <summary>
    /// Records which TemplateId this entity was built from. The id is stored as given, and nothing
    /// here checks that the id resolves to anything.
    /// </summary>
    public void AddSurvivorTemplate(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = CoreComponentsLookup.SurvivorTemplate;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorTemplateComponent>(index);
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorTemplate(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = CoreComponentsLookup.SurvivorTemplate;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorTemplateComponent>(index);
        component.templateId = newTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorTemplate() {
        RemoveComponent(CoreComponentsLookup.SurvivorTemplate);
    }

    /// <summary>
    /// Wraps an int duration. Units are not defined in these accessors.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorTotalSkillDurationComponent survivorTotalSkillDuration { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorTotalSkillDurationComponent)GetComponent(CoreComponentsLookup.SurvivorTotalSkillDuration); } }

    public bool hasSurvivorTotalSkillDuration { get { return HasComponent(CoreComponentsLookup.SurvivorTotalSkillDuration); } }

    /// <summary>
    /// No range check is made, so zero or negative durations pass straight into the component.
    /// </summary>
    public void AddSurvivorTotalSkillDuration(int newValue) {
        var index = CoreComponentsLookup.SurvivorTotalSkillDuration;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorTotalSkillDurationComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorTotalSkillDuration(int newValue) {
        var index = CoreComponentsLookup.SurvivorTotalSkillDuration;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorTotalSkillDurationComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorTotalSkillDuration() {
        RemoveComponent(CoreComponentsLookup.SurvivorTotalSkillDuration);
    }

    /// <summary>
    /// The same flag pattern as isSurvivorStunEffect: the guard turns redundant sets into no-ops
    /// instead of exceptions.
    /// </summary>
    public bool isSurvivorUnlocked {
        get { return HasComponent(CoreComponentsLookup.SurvivorUnlocked); }
        set {
            if (value != isSurvivorUnlocked) {
                if (value) {
                    // survivorUnlockedComponent is the object passed to AddComponent whenever the
                    // flag goes from false to true.
                    AddComponent(CoreComponentsLookup.SurvivorUnlocked, survivorUnlockedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.SurvivorUnlocked);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorWalkSpeedComponent survivorWalkSpeed { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorWalkSpeedComponent)GetComponent(CoreComponentsLookup.SurvivorWalkSpeed); } }

    public bool hasSurvivorWalkSpeed { get { return HasComponent(CoreComponentsLookup.SurvivorWalkSpeed); } }

    /// <summary>
    /// Stores the float unvalidated. NaN, infinity and negative speeds are all accepted.
    /// </summary>
    public void AddSurvivorWalkSpeed(float newValue) {
        var index = CoreComponentsLookup.SurvivorWalkSpeed;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorWalkSpeedComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing creates a new pooled component, so code holding the result of an earlier
    /// survivorWalkSpeed read still sees that older object, not this value.
    /// </summary>
    public void ReplaceSurvivorWalkSpeed(float newValue) {
        var index = CoreComponentsLookup.SurvivorWalkSpeed;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorWalkSpeedComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorWalkSpeed() {
        RemoveComponent(CoreComponentsLookup.SurvivorWalkSpeed);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorWalkSpeedStatComponent survivorWalkSpeedStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorWalkSpeedStatComponent)GetComponent(CoreComponentsLookup.SurvivorWalkSpeedStat); } }

    public bool hasSurvivorWalkSpeedStat { get { return HasComponent(CoreComponentsLookup.SurvivorWalkSpeedStat); } }

    /// <summary>
    /// Stores only a CoreEntityId in target. Nothing here checks that an entity with that id
    /// exists.
    /// </summary>
    public void AddSurvivorWalkSpeedStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.SurvivorWalkSpeedStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorWalkSpeedStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorWalkSpeedStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.SurvivorWalkSpeedStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorWalkSpeedStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorWalkSpeedStat() {
        RemoveComponent(CoreComponentsLookup.SurvivorWalkSpeedStat);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponComponent survivorWeapon { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponComponent)GetComponent(CoreComponentsLookup.SurvivorWeapon); } }

    public bool hasSurvivorWeapon { get { return HasComponent(CoreComponentsLookup.SurvivorWeapon); } }

    /// <summary>
    /// weaponId and templateId are set together. A replace must supply both even when only one
    /// changes, because the reused component carries no guaranteed prior values.
    /// </summary>
    public void AddSurvivorWeapon(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = CoreComponentsLookup.SurvivorWeapon;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponComponent>(index);
        component.weaponId = newWeaponId;
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorWeapon(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = CoreComponentsLookup.SurvivorWeapon;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponComponent>(index);
        component.weaponId = newWeaponId;
        component.templateId = newTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorWeapon() {
        RemoveComponent(CoreComponentsLookup.SurvivorWeapon);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponPrototypeComponent survivorWeaponPrototype { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponPrototypeComponent)GetComponent(CoreComponentsLookup.SurvivorWeaponPrototype); } }

    public bool hasSurvivorWeaponPrototype { get { return HasComponent(CoreComponentsLookup.SurvivorWeaponPrototype); } }

    /// <summary>
    /// The field here is named weaponTemplateId, while the matching field in SurvivorWeapon is
    /// templateId. Code copying a prototype into a weapon must map the names by hand.
    /// </summary>
    public void AddSurvivorWeaponPrototype(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId, TalmeRa.SurvivalCity.SVShared.TemplateId newWeaponTemplateId) {
        var index = CoreComponentsLookup.SurvivorWeaponPrototype;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponPrototypeComponent>(index);
        component.weaponId = newWeaponId;
        component.weaponTemplateId = newWeaponTemplateId;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorWeaponPrototype(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId, TalmeRa.SurvivalCity.SVShared.TemplateId newWeaponTemplateId) {
        var index = CoreComponentsLookup.SurvivorWeaponPrototype;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponPrototypeComponent>(index);
        component.weaponId = newWeaponId;
        component.weaponTemplateId = newWeaponTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorWeaponPrototype() {
        RemoveComponent(CoreComponentsLookup.SurvivorWeaponPrototype);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponsStatComponent survivorWeaponsStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponsStatComponent)GetComponent(CoreComponentsLookup.SurvivorWeaponsStat); } }

    public bool hasSurvivorWeaponsStat { get { return HasComponent(CoreComponentsLookup.SurvivorWeaponsStat); } }

    /// <summary>
    /// Stores an int with no limit checks. The meaning of the number is left to the code that reads
    /// survivorWeaponsStat.
    /// </summary>
    public void AddSurvivorWeaponsStat(int newValue) {
        var index = CoreComponentsLookup.SurvivorWeaponsStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponsStatComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorWeaponsStat(int newValue) {
        var index = CoreComponentsLookup.SurvivorWeaponsStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponsStatComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorWeaponsStat() {
        RemoveComponent(CoreComponentsLookup.SurvivorWeaponsStat);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponStatEffectComponent survivorWeaponStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponStatEffectComponent)GetComponent(CoreComponentsLookup.SurvivorWeaponStatEffect); } }

    public bool hasSurvivorWeaponStatEffect { get { return HasComponent(CoreComponentsLookup.SurvivorWeaponStatEffect); } }

    /// <summary>
    /// The same int wrapper shape as SurvivorWeaponsStat but under its own index. Setting one never
    /// changes the other.
    /// </summary>
    public void AddSurvivorWeaponStatEffect(int newValue) {
        var index = CoreComponentsLookup.SurvivorWeaponStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponStatEffectComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorWeaponStatEffect(int newValue) {
        var index = CoreComponentsLookup.SurvivorWeaponStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorWeaponStatEffectComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorWeaponStatEffect() {
        RemoveComponent(CoreComponentsLookup.SurvivorWeaponStatEffect);
    }

    /// <summary>
    /// Throws if the entity has no Target. When a target is optional, test hasTarget before
    /// dereferencing entityId.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.TargetComponent target { get { return (TalmeRa.SurvivalCity.SVShared.Core.TargetComponent)GetComponent(CoreComponentsLookup.Target); } }

    public bool hasTarget { get { return HasComponent(CoreComponentsLookup.Target); } }

    /// <summary>
    /// Holds the target as an id, not as an entity object. Whoever reads it must look the entity up
    /// by that id.
    /// </summary>
    public void AddTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = CoreComponentsLookup.Target;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TargetComponent>(index);
        component.entityId = newEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Retargeting through this call raises a replace event, so systems watching Target react to
    /// every change, including one to the same id.
    /// </summary>
    public void ReplaceTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = CoreComponentsLookup.Target;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TargetComponent>(index);
        component.entityId = newEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveTarget() {
        RemoveComponent(CoreComponentsLookup.Target);
    }

    /// <summary>
    /// A data-less flag stored under its own index, independent of whether a Target component is
    /// present.
    /// </summary>
    public bool isTargetLocked {
        get { return HasComponent(CoreComponentsLookup.TargetLocked); }
        set {
            if (value != isTargetLocked) {
                if (value) {
                    // targetLockedComponent is attached only when the flag flips from false to
                    // true. The guard above prevents a duplicate add.
                    AddComponent(CoreComponentsLookup.TargetLocked, targetLockedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.TargetLocked);
                }
            }
        }
    }

    /// <summary>
    /// Note that the field is named CurrentTick in PascalCase, unlike the lower-case value fields
    /// elsewhere.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.TickComponent tick { get { return (TalmeRa.SurvivalCity.SVShared.Core.TickComponent)GetComponent(CoreComponentsLookup.Tick); } }

    public bool hasTick { get { return HasComponent(CoreComponentsLookup.Tick); } }

    /// <summary>
    /// The tick is a long, so counts beyond int.MaxValue (2,147,483,647) still fit. At one
    /// increment per millisecond that int limit would be reached after about 24.9 days, while a
    /// long lasts far longer.
    /// </summary>
    public void AddTick(long newCurrentTick) {
        var index = CoreComponentsLookup.Tick;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TickComponent>(index);
        component.CurrentTick = newCurrentTick;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call allocates or reuses a pooled component and fires a replace event. Advancing the
    /// tick every update therefore triggers TickComponent listeners every update.
    /// </summary>
    public void ReplaceTick(long newCurrentTick) {
        var index = CoreComponentsLookup.Tick;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TickComponent>(index);
        component.CurrentTick = newCurrentTick;
        ReplaceComponent(index, component);
    }

    public void RemoveTick() {
        RemoveComponent(CoreComponentsLookup.Tick);
    }

    /// <summary>
    /// Another presence-only flag. Setting it to its current value does nothing, thanks to the
    /// guard below.
    /// </summary>
    public bool isToGrowingState {
        get { return HasComponent(CoreComponentsLookup.ToGrowingState); }
        set {
            if (value != isToGrowingState) {
                if (value) {
                    // toGrowingStateComponent is attached when the flag turns on. Turning it off
                    // removes it from this entity only.
                    AddComponent(CoreComponentsLookup.ToGrowingState, toGrowingStateComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.ToGrowingState);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.TotalCooldownComponent totalCooldown { get { return (TalmeRa.SurvivalCity.SVShared.Core.TotalCooldownComponent)GetComponent(CoreComponentsLookup.TotalCooldown); } }

    public bool hasTotalCooldown { get { return HasComponent(CoreComponentsLookup.TotalCooldown); } }

    /// <summary>
    /// Stores a total cooldown as an int, unchecked. A zero value is kept as a real component, not
    /// treated as absence.
    /// </summary>
    public void AddTotalCooldown(int newValue) {
        var index = CoreComponentsLookup.TotalCooldown;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalCooldownComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTotalCooldown(int newValue) {
        var index = CoreComponentsLookup.TotalCooldown;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalCooldownComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTotalCooldown() {
        RemoveComponent(CoreComponentsLookup.TotalCooldown);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.TotalCooldownStatComponent totalCooldownStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.TotalCooldownStatComponent)GetComponent(CoreComponentsLookup.TotalCooldownStat); } }

    public bool hasTotalCooldownStat { get { return HasComponent(CoreComponentsLookup.TotalCooldownStat); } }

    /// <summary>
    /// Like SurvivorWalkSpeedStat, this holds only a target id. The id is stored as given, with no
    /// lookup or existence check here.
    /// </summary>
    public void AddTotalCooldownStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.TotalCooldownStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalCooldownStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceTotalCooldownStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.TotalCooldownStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalCooldownStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveTotalCooldownStat() {
        RemoveComponent(CoreComponentsLookup.TotalCooldownStat);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.TotalDefendAIIdlePositionSwitchMoveDelayComponent totalDefendAIIdlePositionSwitchMoveDelay { get { return (TalmeRa.SurvivalCity.SVShared.Core.TotalDefendAIIdlePositionSwitchMoveDelayComponent)GetComponent(CoreComponentsLookup.TotalDefendAIIdlePositionSwitchMoveDelay); } }

    public bool hasTotalDefendAIIdlePositionSwitchMoveDelay { get { return HasComponent(CoreComponentsLookup.TotalDefendAIIdlePositionSwitchMoveDelay); } }

    /// <summary>
    /// An int delay stored exactly as passed. Negative values are not rejected.
    /// </summary>
    public void AddTotalDefendAIIdlePositionSwitchMoveDelay(int newValue) {
        var index = CoreComponentsLookup.TotalDefendAIIdlePositionSwitchMoveDelay;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalDefendAIIdlePositionSwitchMoveDelayComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTotalDefendAIIdlePositionSwitchMoveDelay(int newValue) {
        var index = CoreComponentsLookup.TotalDefendAIIdlePositionSwitchMoveDelay;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalDefendAIIdlePositionSwitchMoveDelayComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTotalDefendAIIdlePositionSwitchMoveDelay() {
        RemoveComponent(CoreComponentsLookup.TotalDefendAIIdlePositionSwitchMoveDelay);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.TotalMoveDelayComponent totalMoveDelay { get { return (TalmeRa.SurvivalCity.SVShared.Core.TotalMoveDelayComponent)GetComponent(CoreComponentsLookup.TotalMoveDelay); } }

    public bool hasTotalMoveDelay { get { return HasComponent(CoreComponentsLookup.TotalMoveDelay); } }

    /// <summary>
    /// A separate int delay under its own index. Changing it leaves
    /// TotalDefendAIIdlePositionSwitchMoveDelay and the building-exit delay untouched.
    /// </summary>
    public void AddTotalMoveDelay(int newValue) {
        var index = CoreComponentsLookup.TotalMoveDelay;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalMoveDelayComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTotalMoveDelay(int newValue) {
        var index = CoreComponentsLookup.TotalMoveDelay;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalMoveDelayComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTotalMoveDelay() {
        RemoveComponent(CoreComponentsLookup.TotalMoveDelay);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.TotalMoveOutOfBadlyDamagedBuildingDelayComponent totalMoveOutOfBadlyDamagedBuildingDelay { get { return (TalmeRa.SurvivalCity.SVShared.Core.TotalMoveOutOfBadlyDamagedBuildingDelayComponent)GetComponent(CoreComponentsLookup.TotalMoveOutOfBadlyDamagedBuildingDelay); } }

    public bool hasTotalMoveOutOfBadlyDamagedBuildingDelay { get { return HasComponent(CoreComponentsLookup.TotalMoveOutOfBadlyDamagedBuildingDelay); } }

    /// <summary>
    /// Stores the building-exit delay as an int without validation. Adding it a second time throws,
    /// so updates should use the Replace method below.
    /// </summary>
    public void AddTotalMoveOutOfBadlyDamagedBuildingDelay(int newValue) {
        var index = CoreComponentsLookup.TotalMoveOutOfBadlyDamagedBuildingDelay;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalMoveOutOfBadlyDamagedBuildingDelayComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the delay in one call and always notifies listeners, even when newValue equals
    /// the stored value.
    /// </summary>
    public void ReplaceTotalMoveOutOfBadlyDamagedBuildingDelay(int newValue) {
        var index = CoreComponentsLookup.TotalMoveOutOfBadlyDamagedBuildingDelay;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.TotalMoveOutOfBadlyDamagedBuildingDelayComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing throws if the delay is not attached. Guard with
    /// hasTotalMoveOutOfBadlyDamagedBuildingDelay when removal may happen twice.
    /// </summary>
    public void RemoveTotalMoveOutOfBadlyDamagedBuildingDelay() {
        RemoveComponent(CoreComponentsLookup.TotalMoveOutOfBadlyDamagedBuildingDelay);
    }

    /// <summary>
    /// Casts the TotalWavesSpawned component for this entity. Like every typed getter here, it
    /// throws when the component is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.TotalWavesSpawnedComponent totalWavesSpawned { get { return (TalmeRa.SurvivalCity.SVShared.Core.TotalWavesSpawnedComponent)GetComponent(CoreComponentsLookup.TotalWavesSpawned); } }
}
