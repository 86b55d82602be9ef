/*
 * Gives CoreEntity typed access to a run of components, each stored in a slot numbered by a
 * CoreComponentsLookup constant. Data components get a getter, a has-check and Add, Replace and
 * Remove methods; marker components get one boolean property that attaches or detaches them. Each
 * Add or Replace takes an instance from CreateComponent for that slot, fills its fields from the
 * arguments and only then passes it to AddComponent or ReplaceComponent, so groups and reactive
 * systems see a complete component. Entitas throws when a component is read or removed while
 * absent, or added while present, so callers test the has-property first or use Replace, which
 * works in both states. Many components hold CoreEntityId fields that point from this entity to
 * another, such as a modifier's target or an effect's weapon.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed partial class CoreEntity
{
    /// <summary>
    /// Works whether or not StatBase is already attached: Entitas adds it when absent and swaps it
    /// when present, handing the previous instance back to the slot's pool.
    /// </summary>
    public void ReplaceStatBase(float newValue) {
        const int index = CoreComponentsLookup.StatBase;
        // CreateComponent may return a recycled instance from the pool, so a field not assigned
        // before attaching would keep the value it held on the entity that last used it.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatBaseComponent>(index);
        component.value = newValue;
        // No comparison with the current value is made, so ReplaceStatBase(3f) on an entity
        // already holding 3f still raises a replaced event and wakes every reactive system
        // watching StatBase.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws if StatBase is not attached; test for it first when the state is uncertain.
    /// </summary>
    public void RemoveStatBase() {
        RemoveComponent(CoreComponentsLookup.StatBase);
    }

    /// <summary>
    /// Returns the live attached instance, and GetComponent throws when hasStat is false. Writing
    /// stat.value directly changes the data but raises no event, so groups and reactive systems
    /// miss it; use ReplaceStat to change the value visibly.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.StatComponent stat { get { return (TalmeRa.SurvivalCity.SVShared.Core.StatComponent)GetComponent(CoreComponentsLookup.Stat); } }

    public bool hasStat { get { return HasComponent(CoreComponentsLookup.Stat); } }

    /// <summary>
    /// Throws when Stat is already attached. For example, an entity holding Stat 5 that calls
    /// AddStat(7) throws, while ReplaceStat(7) leaves it holding 7.
    /// </summary>
    public void AddStat(float newValue) {
        const int index = CoreComponentsLookup.Stat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Safe to call repeatedly from an update loop because it never throws on presence; each call,
    /// even with an unchanged value, still raises a replaced event.
    /// </summary>
    public void ReplaceStat(float newValue) {
        const int index = CoreComponentsLookup.Stat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaching Stat removes the entity from every group that requires it; throws when Stat is
    /// absent.
    /// </summary>
    public void RemoveStat() {
        RemoveComponent(CoreComponentsLookup.Stat);
    }

    /// <summary>
    /// Marker with no arguments: presence alone carries the meaning, so there is no getter for
    /// data.
    /// </summary>
    public bool isStaticCollider {
        get { return HasComponent(CoreComponentsLookup.StaticCollider); }
        set {
            // Comparing with the current state first turns a repeated true or a false on an entity
            // without the marker into a no-op instead of an Entitas exception.
            if (value != isStaticCollider) {
                if (value) {
                    // Attaches the same staticColliderComponent instance each time rather than a
                    // fresh one from CreateComponent.
                    AddComponent(CoreComponentsLookup.StaticCollider, staticColliderComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.StaticCollider);
                }
            }
        }
    }

    /// <summary>
    /// Throws when the entity is not stationed; check hasStationedInSurvivorSpot before reading
    /// spotId.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.StationedInSurvivorSpotComponent stationedInSurvivorSpot { get { return (TalmeRa.SurvivalCity.SVShared.Core.StationedInSurvivorSpotComponent)GetComponent(CoreComponentsLookup.StationedInSurvivorSpot); } }

    public bool hasStationedInSurvivorSpot { get { return HasComponent(CoreComponentsLookup.StationedInSurvivorSpot); } }

    /// <summary>
    /// spotId names the spot entity this entity is tied to; it is only an identifier, so the spot
    /// must be looked up by it to reach its components.
    /// </summary>
    public void AddStationedInSurvivorSpot(TalmeRa.SurvivalCity.SVShared.CoreEntityId newSpotId) {
        const int index = CoreComponentsLookup.StationedInSurvivorSpot;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StationedInSurvivorSpotComponent>(index);
        component.spotId = newSpotId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Moving to another spot goes through Replace, which swaps spotId without the remove and add
    /// pair that would briefly drop the entity from groups needing this component.
    /// </summary>
    public void ReplaceStationedInSurvivorSpot(TalmeRa.SurvivalCity.SVShared.CoreEntityId newSpotId) {
        const int index = CoreComponentsLookup.StationedInSurvivorSpot;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StationedInSurvivorSpotComponent>(index);
        component.spotId = newSpotId;
        ReplaceComponent(index, component);
    }

    public void RemoveStationedInSurvivorSpot() {
        RemoveComponent(CoreComponentsLookup.StationedInSurvivorSpot);
    }

    /// <summary>
    /// Exposes target, type and value together; change them through ReplaceStatModifier so
    /// observers are told.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.StatModifierComponent statModifier { get { return (TalmeRa.SurvivalCity.SVShared.Core.StatModifierComponent)GetComponent(CoreComponentsLookup.StatModifier); } }

    public bool hasStatModifier { get { return HasComponent(CoreComponentsLookup.StatModifier); } }

    /// <summary>
    /// All three fields are set on the detached instance before AddComponent, so no system can
    /// observe a modifier whose target is set but whose type or value is still stale from the pool.
    /// </summary>
    public void AddStatModifier(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget, TalmeRa.SurvivalCity.SVShared.StatModifierType newType, float newValue) {
        const int index = CoreComponentsLookup.StatModifier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatModifierComponent>(index);
        component.target = newTarget;
        component.type = newType;
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every field is rewritten on each call. To change only the amount, pass the current target
    /// and type back in, e.g. ReplaceStatModifier(statModifier.target, statModifier.type, 2f) keeps
    /// both and sets value to 2.
    /// </summary>
    public void ReplaceStatModifier(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget, TalmeRa.SurvivalCity.SVShared.StatModifierType newType, float newValue) {
        const int index = CoreComponentsLookup.StatModifier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatModifierComponent>(index);
        component.target = newTarget;
        component.type = newType;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no StatModifier is attached.
    /// </summary>
    public void RemoveStatModifier() {
        RemoveComponent(CoreComponentsLookup.StatModifier);
    }

    /// <summary>
    /// Marker toggled through a bool; its presence is what systems filtering on StatModifierDirty
    /// react to.
    /// </summary>
    public bool isStatModifierDirty {
        get { return HasComponent(CoreComponentsLookup.StatModifierDirty); }
        set {
            // Setting true while the marker is already present does nothing, so it raises no
            // second added event for systems to see again; to re-trigger, set false and then true.
            if (value != isStatModifierDirty) {
                if (value) {
                    // Shares the single statModifierDirtyComponent instance rather than allocating
                    // one per entity.
                    AddComponent(CoreComponentsLookup.StatModifierDirty, statModifierDirtyComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.StatModifierDirty);
                }
            }
        }
    }

    /// <summary>
    /// Throws when absent; hasStatModifierOfEffect guards the read.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.StatModifierOfEffectComponent statModifierOfEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.StatModifierOfEffectComponent)GetComponent(CoreComponentsLookup.StatModifierOfEffect); } }

    public bool hasStatModifierOfEffect { get { return HasComponent(CoreComponentsLookup.StatModifierOfEffect); } }

    /// <summary>
    /// effectEntityId points this entity at another entity by id; the link is not updated if that
    /// other entity is destroyed, since only the id is stored.
    /// </summary>
    public void AddStatModifierOfEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEffectEntityId) {
        const int index = CoreComponentsLookup.StatModifierOfEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatModifierOfEffectComponent>(index);
        component.effectEntityId = newEffectEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Repointing to a different effect entity replaces the whole component in one step.
    /// </summary>
    public void ReplaceStatModifierOfEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEffectEntityId) {
        const int index = CoreComponentsLookup.StatModifierOfEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatModifierOfEffectComponent>(index);
        component.effectEntityId = newEffectEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when StatModifierOfEffect is absent.
    /// </summary>
    public void RemoveStatModifierOfEffect() {
        RemoveComponent(CoreComponentsLookup.StatModifierOfEffect);
    }

    /// <summary>
    /// Returns the attached instance; GetComponent throws when hasStatusEffect is false.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.StatusEffectComponent statusEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.StatusEffectComponent)GetComponent(CoreComponentsLookup.StatusEffect); } }

    public bool hasStatusEffect { get { return HasComponent(CoreComponentsLookup.StatusEffect); } }

    /// <summary>
    /// target is the id of the entity the effect applies to; throws if StatusEffect is already
    /// attached.
    /// </summary>
    public void AddStatusEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        const int index = CoreComponentsLookup.StatusEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatusEffectComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Switching the effect's target keeps the entity in groups needing StatusEffect, since Replace
    /// never detaches it.
    /// </summary>
    public void ReplaceStatusEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        const int index = CoreComponentsLookup.StatusEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatusEffectComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when StatusEffect is absent.
    /// </summary>
    public void RemoveStatusEffect() {
        RemoveComponent(CoreComponentsLookup.StatusEffect);
    }

    /// <summary>
    /// Reading value gives a long; mutating it in place skips change events.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.StatusEffectDurationComponent statusEffectDuration { get { return (TalmeRa.SurvivalCity.SVShared.Core.StatusEffectDurationComponent)GetComponent(CoreComponentsLookup.StatusEffectDuration); } }

    public bool hasStatusEffectDuration { get { return HasComponent(CoreComponentsLookup.StatusEffectDuration); } }

    /// <summary>
    /// The long is stored exactly as given; this method neither checks its sign nor converts its
    /// unit.
    /// </summary>
    public void AddStatusEffectDuration(long newValue) {
        const int index = CoreComponentsLookup.StatusEffectDuration;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatusEffectDurationComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new component is filled and swapped in on every call, so lowering the duration step by
    /// step raises one replaced event per step.
    /// </summary>
    public void ReplaceStatusEffectDuration(long newValue) {
        const int index = CoreComponentsLookup.StatusEffectDuration;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatusEffectDurationComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no StatusEffectDuration is attached.
    /// </summary>
    public void RemoveStatusEffectDuration() {
        RemoveComponent(CoreComponentsLookup.StatusEffectDuration);
    }

    /// <summary>
    /// Holds a PriorityType value; read only after checking hasStatusEffectPriorityType.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.StatusEffectPriorityTypeComponent statusEffectPriorityType { get { return (TalmeRa.SurvivalCity.SVShared.Core.StatusEffectPriorityTypeComponent)GetComponent(CoreComponentsLookup.StatusEffectPriorityType); } }

    public bool hasStatusEffectPriorityType { get { return HasComponent(CoreComponentsLookup.StatusEffectPriorityType); } }

    /// <summary>
    /// Throws if a priority type is already attached.
    /// </summary>
    public void AddStatusEffectPriorityType(TalmeRa.SurvivalCity.SVShared.PriorityType newValue) {
        const int index = CoreComponentsLookup.StatusEffectPriorityType;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatusEffectPriorityTypeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changes the priority in place of the old one, raising a replaced event.
    /// </summary>
    public void ReplaceStatusEffectPriorityType(TalmeRa.SurvivalCity.SVShared.PriorityType newValue) {
        const int index = CoreComponentsLookup.StatusEffectPriorityType;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatusEffectPriorityTypeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when StatusEffectPriorityType is absent.
    /// </summary>
    public void RemoveStatusEffectPriorityType() {
        RemoveComponent(CoreComponentsLookup.StatusEffectPriorityType);
    }

    /// <summary>
    /// Returns the string held in the component; it may be null, since the setters store whatever
    /// they are given.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.StatusEffectResourceComponent statusEffectResource { get { return (TalmeRa.SurvivalCity.SVShared.Core.StatusEffectResourceComponent)GetComponent(CoreComponentsLookup.StatusEffectResource); } }

    public bool hasStatusEffectResource { get { return HasComponent(CoreComponentsLookup.StatusEffectResource); } }

    /// <summary>
    /// No check on newValue: null or an empty string is attached as is.
    /// </summary>
    public void AddStatusEffectResource(string newValue) {
        const int index = CoreComponentsLookup.StatusEffectResource;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatusEffectResourceComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swapping the string raises a replaced event even when it is equal to the current one.
    /// </summary>
    public void ReplaceStatusEffectResource(string newValue) {
        const int index = CoreComponentsLookup.StatusEffectResource;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatusEffectResourceComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when StatusEffectResource is absent.
    /// </summary>
    public void RemoveStatusEffectResource() {
        RemoveComponent(CoreComponentsLookup.StatusEffectResource);
    }

    /// <summary>
    /// Holds a string value rather than an enum, so comparisons by systems are plain string
    /// comparisons.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.StatusEffectTypeComponent statusEffectType { get { return (TalmeRa.SurvivalCity.SVShared.Core.StatusEffectTypeComponent)GetComponent(CoreComponentsLookup.StatusEffectType); } }

    public bool hasStatusEffectType { get { return HasComponent(CoreComponentsLookup.StatusEffectType); } }

    /// <summary>
    /// Throws if a StatusEffectType is already attached; the string is stored unchecked.
    /// </summary>
    public void AddStatusEffectType(string newValue) {
        const int index = CoreComponentsLookup.StatusEffectType;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatusEffectTypeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the string and notifies observers of the swap.
    /// </summary>
    public void ReplaceStatusEffectType(string newValue) {
        const int index = CoreComponentsLookup.StatusEffectType;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatusEffectTypeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when StatusEffectType is absent.
    /// </summary>
    public void RemoveStatusEffectType() {
        RemoveComponent(CoreComponentsLookup.StatusEffectType);
    }

    /// <summary>
    /// Carries two fields, a target id and an effect type string.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.StatusEffectVisualisationComponent statusEffectVisualisation { get { return (TalmeRa.SurvivalCity.SVShared.Core.StatusEffectVisualisationComponent)GetComponent(CoreComponentsLookup.StatusEffectVisualisation); } }

    public bool hasStatusEffectVisualisation { get { return HasComponent(CoreComponentsLookup.StatusEffectVisualisation); } }

    /// <summary>
    /// Both fields are filled before AddComponent so observers never see one without the other.
    /// </summary>
    public void AddStatusEffectVisualisation(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, string newEffectType) {
        const int index = CoreComponentsLookup.StatusEffectVisualisation;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatusEffectVisualisationComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.effectType = newEffectType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Rewrites both fields; pass the current targetEntityId back to change only effectType.
    /// </summary>
    public void ReplaceStatusEffectVisualisation(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, string newEffectType) {
        const int index = CoreComponentsLookup.StatusEffectVisualisation;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatusEffectVisualisationComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.effectType = newEffectType;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when StatusEffectVisualisation is absent.
    /// </summary>
    public void RemoveStatusEffectVisualisation() {
        RemoveComponent(CoreComponentsLookup.StatusEffectVisualisation);
    }

    /// <summary>
    /// amount is an int; reading it throws if hasStone is false.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.StoneComponent stone { get { return (TalmeRa.SurvivalCity.SVShared.Core.StoneComponent)GetComponent(CoreComponentsLookup.Stone); } }

    public bool hasStone { get { return HasComponent(CoreComponentsLookup.Stone); } }

    /// <summary>
    /// Any int is accepted, negatives included; no range check is made here.
    /// </summary>
    public void AddStone(int newAmount) {
        const int index = CoreComponentsLookup.Stone;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StoneComponent>(index);
        component.amount = newAmount;
        AddComponent(index, component);
    }

    /// <summary>
    /// Increments are done by the caller, e.g. ReplaceStone(stone.amount + 3) turns 10 into 13;
    /// that addition is ordinary int arithmetic, unchecked by default in C#.
    /// </summary>
    public void ReplaceStone(int newAmount) {
        const int index = CoreComponentsLookup.Stone;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StoneComponent>(index);
        component.amount = newAmount;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when Stone is absent.
    /// </summary>
    public void RemoveStone() {
        RemoveComponent(CoreComponentsLookup.Stone);
    }

    /// <summary>
    /// Marker toggled through a bool; presence places the entity in groups filtering on
    /// StorageBuilding.
    /// </summary>
    public bool isStorageBuilding {
        get { return HasComponent(CoreComponentsLookup.StorageBuilding); }
        set {
            // The guard makes repeated assignments of the same value harmless.
            if (value != isStorageBuilding) {
                if (value) {
                    AddComponent(CoreComponentsLookup.StorageBuilding, storageBuildingComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.StorageBuilding);
                }
            }
        }
    }

    /// <summary>
    /// Returns the component holding a ResourceConfig; throws if hasStorage is false.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.StorageComponent storage { get { return (TalmeRa.SurvivalCity.SVShared.Core.StorageComponent)GetComponent(CoreComponentsLookup.Storage); } }

    public bool hasStorage { get { return HasComponent(CoreComponentsLookup.Storage); } }

    /// <summary>
    /// Attaches newValue as the stored ResourceConfig; throws if Storage is already present.
    /// </summary>
    public void AddStorage(TalmeRa.SurvivalCity.SVShared.ResourceConfig newValue) {
        const int index = CoreComponentsLookup.Storage;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StorageComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Whole-config replacement: there is no partial update, so build the full ResourceConfig
    /// before calling.
    /// </summary>
    public void ReplaceStorage(TalmeRa.SurvivalCity.SVShared.ResourceConfig newValue) {
        const int index = CoreComponentsLookup.Storage;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StorageComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when Storage is absent.
    /// </summary>
    public void RemoveStorage() {
        RemoveComponent(CoreComponentsLookup.Storage);
    }

    /// <summary>
    /// Marker with the same guarded add and remove pattern as the other flags.
    /// </summary>
    public bool isStrangerVillage {
        get { return HasComponent(CoreComponentsLookup.StrangerVillage); }
        set {
            if (value != isStrangerVillage) {
                if (value) {
                    AddComponent(CoreComponentsLookup.StrangerVillage, strangerVillageComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.StrangerVillage);
                }
            }
        }
    }

    /// <summary>
    /// Setting false on an entity that is not stunned is a no-op thanks to the state comparison, so
    /// the flag can be cleared blindly.
    /// </summary>
    public bool isStunned {
        get { return HasComponent(CoreComponentsLookup.Stunned); }
        set {
            if (value != isStunned) {
                if (value) {
                    // Reuses the one stunnedComponent instance for every entity.
                    AddComponent(CoreComponentsLookup.Stunned, stunnedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.Stunned);
                }
            }
        }
    }

    /// <summary>
    /// Float value; read after checking hasSurvivorAccuracy.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyComponent survivorAccuracy { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyComponent)GetComponent(CoreComponentsLookup.SurvivorAccuracy); } }

    public bool hasSurvivorAccuracy { get { return HasComponent(CoreComponentsLookup.SurvivorAccuracy); } }

    /// <summary>
    /// Throws if SurvivorAccuracy is already attached; nothing bounds the float.
    /// </summary>
    public void AddSurvivorAccuracy(float newValue) {
        const int index = CoreComponentsLookup.SurvivorAccuracy;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new accuracy and raises a replaced event for reactive systems.
    /// </summary>
    public void ReplaceSurvivorAccuracy(float newValue) {
        const int index = CoreComponentsLookup.SurvivorAccuracy;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when SurvivorAccuracy is absent.
    /// </summary>
    public void RemoveSurvivorAccuracy() {
        RemoveComponent(CoreComponentsLookup.SurvivorAccuracy);
    }

    /// <summary>
    /// Holds two ids: the affected entity and a weapon entity.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyEffectComponent survivorAccuracyEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyEffectComponent)GetComponent(CoreComponentsLookup.SurvivorAccuracyEffect); } }

    public bool hasSurvivorAccuracyEffect { get { return HasComponent(CoreComponentsLookup.SurvivorAccuracyEffect); } }

    /// <summary>
    /// target and weaponEntityId are both set before attaching; throws on an existing
    /// SurvivorAccuracyEffect.
    /// </summary>
    public void AddSurvivorAccuracyEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget, TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId) {
        const int index = CoreComponentsLookup.SurvivorAccuracyEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyEffectComponent>(index);
        component.target = newTarget;
        component.weaponEntityId = newWeaponEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Rewrites both ids; pass the current target back to change only the weapon.
    /// </summary>
    public void ReplaceSurvivorAccuracyEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget, TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId) {
        const int index = CoreComponentsLookup.SurvivorAccuracyEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyEffectComponent>(index);
        component.target = newTarget;
        component.weaponEntityId = newWeaponEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when SurvivorAccuracyEffect is absent.
    /// </summary>
    public void RemoveSurvivorAccuracyEffect() {
        RemoveComponent(CoreComponentsLookup.SurvivorAccuracyEffect);
    }

    /// <summary>
    /// Holds a single target id.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyStatComponent survivorAccuracyStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyStatComponent)GetComponent(CoreComponentsLookup.SurvivorAccuracyStat); } }

    public bool hasSurvivorAccuracyStat { get { return HasComponent(CoreComponentsLookup.SurvivorAccuracyStat); } }

    /// <summary>
    /// Throws if SurvivorAccuracyStat is already attached.
    /// </summary>
    public void AddSurvivorAccuracyStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        const int index = CoreComponentsLookup.SurvivorAccuracyStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Repoints the stat at a different target without detaching it.
    /// </summary>
    public void ReplaceSurvivorAccuracyStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        const int index = CoreComponentsLookup.SurvivorAccuracyStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorAccuracyStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when SurvivorAccuracyStat is absent.
    /// </summary>
    public void RemoveSurvivorAccuracyStat() {
        RemoveComponent(CoreComponentsLookup.SurvivorAccuracyStat);
    }

    /// <summary>
    /// Marker; presence alone is the signal, with no stored value.
    /// </summary>
    public bool isSurvivorCanMoveInSpot {
        get { return HasComponent(CoreComponentsLookup.SurvivorCanMoveInSpot); }
        set {
            // Comparing first means toggling on an entity already in the wanted state raises no
            // events.
            if (value != isSurvivorCanMoveInSpot) {
                if (value) {
                    AddComponent(CoreComponentsLookup.SurvivorCanMoveInSpot, survivorCanMoveInSpotComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.SurvivorCanMoveInSpot);
                }
            }
        }
    }

    /// <summary>
    /// survivorId identifies the survivor; throws if hasSurvivor is false.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorComponent survivor { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorComponent)GetComponent(CoreComponentsLookup.Survivor); } }

    public bool hasSurvivor { get { return HasComponent(CoreComponentsLookup.Survivor); } }

    /// <summary>
    /// Throws if Survivor is already attached; use ReplaceSurvivor to change the id.
    /// </summary>
    public void AddSurvivor(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId) {
        const int index = CoreComponentsLookup.Survivor;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorComponent>(index);
        component.survivorId = newSurvivorId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changes the survivor id in one step, keeping the entity in groups needing Survivor.
    /// </summary>
    public void ReplaceSurvivor(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId) {
        const int index = CoreComponentsLookup.Survivor;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorComponent>(index);
        component.survivorId = newSurvivorId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when Survivor is absent.
    /// </summary>
    public void RemoveSurvivor() {
        RemoveComponent(CoreComponentsLookup.Survivor);
    }

    /// <summary>
    /// Unlike the float accuracy and crit values, this stat is an int.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorCraftingStatComponent survivorCraftingStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorCraftingStatComponent)GetComponent(CoreComponentsLookup.SurvivorCraftingStat); } }

    public bool hasSurvivorCraftingStat { get { return HasComponent(CoreComponentsLookup.SurvivorCraftingStat); } }

    /// <summary>
    /// The int is stored as given; throws if SurvivorCraftingStat is already attached.
    /// </summary>
    public void AddSurvivorCraftingStat(int newValue) {
        const int index = CoreComponentsLookup.SurvivorCraftingStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCraftingStatComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the int value and notifies observers.
    /// </summary>
    public void ReplaceSurvivorCraftingStat(int newValue) {
        const int index = CoreComponentsLookup.SurvivorCraftingStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCraftingStatComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when SurvivorCraftingStat is absent.
    /// </summary>
    public void RemoveSurvivorCraftingStat() {
        RemoveComponent(CoreComponentsLookup.SurvivorCraftingStat);
    }

    /// <summary>
    /// Float value; reading throws when hasSurvivorCritChance is false.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceComponent survivorCritChance { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceComponent)GetComponent(CoreComponentsLookup.SurvivorCritChance); } }

    public bool hasSurvivorCritChance { get { return HasComponent(CoreComponentsLookup.SurvivorCritChance); } }

    /// <summary>
    /// No bounds are enforced, so a value above 1 or below 0 is stored as given.
    /// </summary>
    public void AddSurvivorCritChance(float newValue) {
        const int index = CoreComponentsLookup.SurvivorCritChance;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the crit chance, raising a replaced event even for an unchanged value.
    /// </summary>
    public void ReplaceSurvivorCritChance(float newValue) {
        const int index = CoreComponentsLookup.SurvivorCritChance;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when SurvivorCritChance is absent.
    /// </summary>
    public void RemoveSurvivorCritChance() {
        RemoveComponent(CoreComponentsLookup.SurvivorCritChance);
    }

    /// <summary>
    /// Pairs an affected entity id with a weapon entity id.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceEffectComponent survivorCritChanceEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceEffectComponent)GetComponent(CoreComponentsLookup.SurvivorCritChanceEffect); } }

    public bool hasSurvivorCritChanceEffect { get { return HasComponent(CoreComponentsLookup.SurvivorCritChanceEffect); } }

    /// <summary>
    /// Both ids are set before AddComponent; throws if already attached.
    /// </summary>
    public void AddSurvivorCritChanceEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget, TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId) {
        const int index = CoreComponentsLookup.SurvivorCritChanceEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceEffectComponent>(index);
        component.target = newTarget;
        component.weaponEntityId = newWeaponEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Rewrites both ids in one replacement.
    /// </summary>
    public void ReplaceSurvivorCritChanceEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget, TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId) {
        const int index = CoreComponentsLookup.SurvivorCritChanceEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceEffectComponent>(index);
        component.target = newTarget;
        component.weaponEntityId = newWeaponEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when SurvivorCritChanceEffect is absent.
    /// </summary>
    public void RemoveSurvivorCritChanceEffect() {
        RemoveComponent(CoreComponentsLookup.SurvivorCritChanceEffect);
    }

    /// <summary>
    /// Holds a target id, read after checking hasSurvivorCritChanceStat.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceStatComponent survivorCritChanceStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceStatComponent)GetComponent(CoreComponentsLookup.SurvivorCritChanceStat); } }

    public bool hasSurvivorCritChanceStat { get { return HasComponent(CoreComponentsLookup.SurvivorCritChanceStat); } }

    /// <summary>
    /// Throws if SurvivorCritChanceStat is already attached.
    /// </summary>
    public void AddSurvivorCritChanceStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        const int index = CoreComponentsLookup.SurvivorCritChanceStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changes the target id without detaching the component.
    /// </summary>
    public void ReplaceSurvivorCritChanceStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        const int index = CoreComponentsLookup.SurvivorCritChanceStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritChanceStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when SurvivorCritChanceStat is absent.
    /// </summary>
    public void RemoveSurvivorCritChanceStat() {
        RemoveComponent(CoreComponentsLookup.SurvivorCritChanceStat);
    }

    /// <summary>
    /// Float bonus; mutate through ReplaceSurvivorCritDamageBonus, not in place, so observers are
    /// told.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusComponent survivorCritDamageBonus { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusComponent)GetComponent(CoreComponentsLookup.SurvivorCritDamageBonus); } }

    public bool hasSurvivorCritDamageBonus { get { return HasComponent(CoreComponentsLookup.SurvivorCritDamageBonus); } }

    /// <summary>
    /// Stores the float unchecked; throws if the bonus is already attached.
    /// </summary>
    public void AddSurvivorCritDamageBonus(float newValue) {
        const int index = CoreComponentsLookup.SurvivorCritDamageBonus;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the bonus whether or not one is attached.
    /// </summary>
    public void ReplaceSurvivorCritDamageBonus(float newValue) {
        const int index = CoreComponentsLookup.SurvivorCritDamageBonus;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when SurvivorCritDamageBonus is absent.
    /// </summary>
    public void RemoveSurvivorCritDamageBonus() {
        RemoveComponent(CoreComponentsLookup.SurvivorCritDamageBonus);
    }

    /// <summary>
    /// Two ids, the affected entity and the weapon; throws on read when absent.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusEffectComponent survivorCritDamageBonusEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusEffectComponent)GetComponent(CoreComponentsLookup.SurvivorCritDamageBonusEffect); } }

    public bool hasSurvivorCritDamageBonusEffect { get { return HasComponent(CoreComponentsLookup.SurvivorCritDamageBonusEffect); } }

    /// <summary>
    /// target and weaponEntityId are filled before attaching so no observer sees a half-set pair.
    /// </summary>
    public void AddSurvivorCritDamageBonusEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget, TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId) {
        const int index = CoreComponentsLookup.SurvivorCritDamageBonusEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusEffectComponent>(index);
        component.target = newTarget;
        component.weaponEntityId = newWeaponEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Rewrites both ids; pass the current target to change only the weapon.
    /// </summary>
    public void ReplaceSurvivorCritDamageBonusEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget, TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId) {
        const int index = CoreComponentsLookup.SurvivorCritDamageBonusEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusEffectComponent>(index);
        component.target = newTarget;
        component.weaponEntityId = newWeaponEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when SurvivorCritDamageBonusEffect is absent.
    /// </summary>
    public void RemoveSurvivorCritDamageBonusEffect() {
        RemoveComponent(CoreComponentsLookup.SurvivorCritDamageBonusEffect);
    }
}
