public sealed partial class CoreEntity {

    /// <summary>
    /// Reads the slot at CoreComponentsLookup.SurvivorCritDamageBonusStat and casts it to the stat
    /// component type. The cast works only because that lookup index is paired with this one type.
    /// If another component type were stored under the same index, this getter would throw
    /// InvalidCastException. Where the component may be absent, check
    /// hasSurvivorCritDamageBonusStat before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusStatComponent survivorCritDamageBonusStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusStatComponent)GetComponent(CoreComponentsLookup.SurvivorCritDamageBonusStat); } }
    /// <summary>
    /// Tests presence by the same index that the getter and the Add, Replace and Remove methods
    /// use. These five members stay in step only while they share
    /// CoreComponentsLookup.SurvivorCritDamageBonusStat.
    /// </summary>
    public bool hasSurvivorCritDamageBonusStat { get { return HasComponent(CoreComponentsLookup.SurvivorCritDamageBonusStat); } }

    /// <summary>
    /// Attaches a crit damage bonus stat component that records only a target entity id. The id is
    /// stored as given, with no check here that it names an existing entity.
    /// </summary>
    public void AddSurvivorCritDamageBonusStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        // The index is read once and used both to create and to attach the component, so the
        // component type and its slot cannot disagree within one call.
        var index = CoreComponentsLookup.SurvivorCritDamageBonusStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusStatComponent>(index);
        // The target is assigned before AddComponent runs, so the component is never attached with
        // a default target.
        component.target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Follows the same steps as AddSurvivorCritDamageBonusStat except that the last call is
    /// ReplaceComponent. A component is obtained from CreateComponent and filled; the one returned
    /// by the getter is not edited in place.
    /// </summary>
    public void ReplaceSurvivorCritDamageBonusStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.SurvivorCritDamageBonusStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches by index only; no value is checked. What happens when nothing is attached is
    /// decided by RemoveComponent, not here.
    /// </summary>
    public void RemoveSurvivorCritDamageBonusStat() {
        RemoveComponent(CoreComponentsLookup.SurvivorCritDamageBonusStat);
    }

    /// <summary>
    /// Unlike the stat variants that hold a target id, this bonus is a plain float value read from
    /// its own slot.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusComponent survivorDamageBonus { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusComponent)GetComponent(CoreComponentsLookup.SurvivorDamageBonus); } }
    public bool hasSurvivorDamageBonus { get { return HasComponent(CoreComponentsLookup.SurvivorDamageBonus); } }

    /// <summary>
    /// Stores newValue without clamping, so zero, negative or NaN values reach the component
    /// unchanged. For example, AddSurvivorDamageBonus(-0.5f) attaches a component whose value is
    /// -0.5.
    /// </summary>
    public void AddSurvivorDamageBonus(float newValue) {
        var index = CoreComponentsLookup.SurvivorDamageBonus;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// There is no early exit when newValue equals the current value. Replacing 1.5 with 1.5 still
    /// goes through CreateComponent and ReplaceComponent, unlike the flag setters below, which skip
    /// unchanged states.
    /// </summary>
    public void ReplaceSurvivorDamageBonus(float newValue) {
        var index = CoreComponentsLookup.SurvivorDamageBonus;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDamageBonus() {
        // Removal is by index, so it clears whatever value is held, whether it came from Add or
        // from Replace.
        RemoveComponent(CoreComponentsLookup.SurvivorDamageBonus);
    }

    /// <summary>
    /// The effect component pairs two entity ids, so a single read yields both the target and the
    /// weapon entity.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusEffectComponent survivorDamageBonusEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusEffectComponent)GetComponent(CoreComponentsLookup.SurvivorDamageBonusEffect); } }
    public bool hasSurvivorDamageBonusEffect { get { return HasComponent(CoreComponentsLookup.SurvivorDamageBonusEffect); } }

    /// <summary>
    /// Both ids are copied before AddComponent, in the order target then weapon. Both parameters
    /// are CoreEntityId, so swapping the arguments at a call site still compiles and attaches the
    /// ids the wrong way round.
    /// </summary>
    public void AddSurvivorDamageBonusEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget, TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId) {
        var index = CoreComponentsLookup.SurvivorDamageBonusEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusEffectComponent>(index);
        component.target = newTarget;
        // Assigned before attaching, like the target, so the component never sits on the entity
        // with only one of its two ids set.
        component.weaponEntityId = newWeaponEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both ids must be passed, because there is no way here to change just the weapon id. A caller
    /// that wants to keep the target should read survivorDamageBonusEffect.target first and pass it
    /// back.
    /// </summary>
    public void ReplaceSurvivorDamageBonusEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget, TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId) {
        var index = CoreComponentsLookup.SurvivorDamageBonusEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusEffectComponent>(index);
        component.target = newTarget;
        component.weaponEntityId = newWeaponEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears both ids at once, since they live in a single component.
    /// </summary>
    public void RemoveSurvivorDamageBonusEffect() {
        RemoveComponent(CoreComponentsLookup.SurvivorDamageBonusEffect);
    }

    /// <summary>
    /// Kept under its own index, separate from survivorDamageBonus. An entity can carry both, and
    /// removing one leaves the other in place.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusStatComponent survivorDamageBonusStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusStatComponent)GetComponent(CoreComponentsLookup.SurvivorDamageBonusStat); } }
    public bool hasSurvivorDamageBonusStat { get { return HasComponent(CoreComponentsLookup.SurvivorDamageBonusStat); } }

    /// <summary>
    /// Records only the target id; no float bonus is stored with it.
    /// </summary>
    public void AddSurvivorDamageBonusStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.SurvivorDamageBonusStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same as AddSurvivorDamageBonusStat apart from the final ReplaceComponent call.
    /// </summary>
    public void ReplaceSurvivorDamageBonusStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.SurvivorDamageBonusStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDamageBonusStat() {
        RemoveComponent(CoreComponentsLookup.SurvivorDamageBonusStat);
    }

    /// <summary>
    /// A float value in its own slot. Nothing in these methods links it to any other stat.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorExperienceGainComponent survivorExperienceGain { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorExperienceGainComponent)GetComponent(CoreComponentsLookup.SurvivorExperienceGain); } }
    public bool hasSurvivorExperienceGain { get { return HasComponent(CoreComponentsLookup.SurvivorExperienceGain); } }

    /// <summary>
    /// newValue is stored as passed; there is no range check, so a gain of 0 or below is accepted.
    /// </summary>
    public void AddSurvivorExperienceGain(float newValue) {
        var index = CoreComponentsLookup.SurvivorExperienceGain;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorExperienceGainComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A fresh component is requested on every call, even when the value is unchanged.
    /// </summary>
    public void ReplaceSurvivorExperienceGain(float newValue) {
        var index = CoreComponentsLookup.SurvivorExperienceGain;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorExperienceGainComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorExperienceGain() {
        RemoveComponent(CoreComponentsLookup.SurvivorExperienceGain);
    }

    /// <summary>
    /// The eyesight stat and the eyesight stat effect use different indices, so each is set,
    /// replaced and removed independently.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatComponent survivorEyesightStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatComponent)GetComponent(CoreComponentsLookup.SurvivorEyesightStat); } }
    public bool hasSurvivorEyesightStat { get { return HasComponent(CoreComponentsLookup.SurvivorEyesightStat); } }

    /// <summary>
    /// Any int is accepted, including negatives; nothing here bounds the stat.
    /// </summary>
    public void AddSurvivorEyesightStat(int newValue) {
        var index = CoreComponentsLookup.SurvivorEyesightStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new component holding newValue rather than adding to the current one. To raise
    /// the stat by 3, a caller reads survivorEyesightStat.value, adds 3 and passes the sum.
    /// </summary>
    public void ReplaceSurvivorEyesightStat(int newValue) {
        var index = CoreComponentsLookup.SurvivorEyesightStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorEyesightStat() {
        RemoveComponent(CoreComponentsLookup.SurvivorEyesightStat);
    }

    /// <summary>
    /// An int held under a separate index from survivorEyesightStat. None of the methods here
    /// combine the two values.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatEffectComponent survivorEyesightStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatEffectComponent)GetComponent(CoreComponentsLookup.SurvivorEyesightStatEffect); } }
    public bool hasSurvivorEyesightStatEffect { get { return HasComponent(CoreComponentsLookup.SurvivorEyesightStatEffect); } }

    /// <summary>
    /// Stores newValue unchanged; any combining with the base eyesight stat happens outside these
    /// methods.
    /// </summary>
    public void AddSurvivorEyesightStatEffect(int newValue) {
        var index = CoreComponentsLookup.SurvivorEyesightStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatEffectComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorEyesightStatEffect(int newValue) {
        var index = CoreComponentsLookup.SurvivorEyesightStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatEffectComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorEyesightStatEffect() {
        RemoveComponent(CoreComponentsLookup.SurvivorEyesightStatEffect);
    }

    /// <summary>
    /// An int food stat read by casting the SurvivorFoodStat slot.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorFoodStatComponent survivorFoodStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorFoodStatComponent)GetComponent(CoreComponentsLookup.SurvivorFoodStat); } }
    public bool hasSurvivorFoodStat { get { return HasComponent(CoreComponentsLookup.SurvivorFoodStat); } }

    /// <summary>
    /// No lower or upper bound is applied, so a food value of -10 is stored as -10.
    /// </summary>
    public void AddSurvivorFoodStat(int newValue) {
        var index = CoreComponentsLookup.SurvivorFoodStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorFoodStatComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Differs from AddSurvivorFoodStat only in ending with ReplaceComponent.
    /// </summary>
    public void ReplaceSurvivorFoodStat(int newValue) {
        var index = CoreComponentsLookup.SurvivorFoodStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorFoodStatComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorFoodStat() {
        RemoveComponent(CoreComponentsLookup.SurvivorFoodStat);
    }

    /// <summary>
    /// Holds an int value. Do not confuse it with the local variable named index in the methods
    /// below.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorIndexComponent survivorIndex { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorIndexComponent)GetComponent(CoreComponentsLookup.SurvivorIndex); } }
    public bool hasSurvivorIndex { get { return HasComponent(CoreComponentsLookup.SurvivorIndex); } }

    public void AddSurvivorIndex(int newValue) {
        // Here the local index is the component slot from CoreComponentsLookup, while newValue is
        // the value being stored. For example, AddSurvivorIndex(2) stores 2 in the component,
        // whatever slot number the lookup gives.
        var index = CoreComponentsLookup.SurvivorIndex;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIndexComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Uniqueness of the stored value across entities is not checked; two entities can hold the
    /// same value.
    /// </summary>
    public void ReplaceSurvivorIndex(int newValue) {
        var index = CoreComponentsLookup.SurvivorIndex;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIndexComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorIndex() {
        RemoveComponent(CoreComponentsLookup.SurvivorIndex);
    }

    /// <summary>
    /// An int intelligence stat under its own index, read with a cast like the other getters.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorIntelligenceStatComponent survivorIntelligenceStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorIntelligenceStatComponent)GetComponent(CoreComponentsLookup.SurvivorIntelligenceStat); } }
    public bool hasSurvivorIntelligenceStat { get { return HasComponent(CoreComponentsLookup.SurvivorIntelligenceStat); } }

    /// <summary>
    /// newValue is stored as passed, with no range enforced.
    /// </summary>
    public void AddSurvivorIntelligenceStat(int newValue) {
        var index = CoreComponentsLookup.SurvivorIntelligenceStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIntelligenceStatComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorIntelligenceStat(int newValue) {
        var index = CoreComponentsLookup.SurvivorIntelligenceStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIntelligenceStatComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorIntelligenceStat() {
        RemoveComponent(CoreComponentsLookup.SurvivorIntelligenceStat);
    }

    /// <summary>
    /// Holds the id of a building entity, read by casting the SurvivorIsConstructing slot.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsConstructing survivorIsConstructing { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsConstructing)GetComponent(CoreComponentsLookup.SurvivorIsConstructing); } }
    public bool hasSurvivorIsConstructing { get { return HasComponent(CoreComponentsLookup.SurvivorIsConstructing); } }

    /// <summary>
    /// Constructing, gathering and upgrading each use their own index. Nothing in these methods
    /// stops an entity from carrying more than one of them at the same time.
    /// </summary>
    public void AddSurvivorIsConstructing(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = CoreComponentsLookup.SurvivorIsConstructing;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsConstructing>(index);
        component.buildingEntityId = newBuildingEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Pointing the survivor at a different building replaces the whole component; the previous
    /// building id is not kept.
    /// </summary>
    public void ReplaceSurvivorIsConstructing(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = CoreComponentsLookup.SurvivorIsConstructing;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsConstructing>(index);
        component.buildingEntityId = newBuildingEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorIsConstructing() {
        RemoveComponent(CoreComponentsLookup.SurvivorIsConstructing);
    }

    /// <summary>
    /// Also holds a building entity id, in a slot separate from constructing and upgrading.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsGatheringComponent survivorIsGathering { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsGatheringComponent)GetComponent(CoreComponentsLookup.SurvivorIsGathering); } }
    public bool hasSurvivorIsGathering { get { return HasComponent(CoreComponentsLookup.SurvivorIsGathering); } }

    /// <summary>
    /// The building id is stored unchecked; it is not compared with any id held by the other
    /// activity components.
    /// </summary>
    public void AddSurvivorIsGathering(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = CoreComponentsLookup.SurvivorIsGathering;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsGatheringComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorIsGathering(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = CoreComponentsLookup.SurvivorIsGathering;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsGatheringComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorIsGathering() {
        RemoveComponent(CoreComponentsLookup.SurvivorIsGathering);
    }

    /// <summary>
    /// A building entity id in the upgrading slot, read by cast.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsUpgradingComponent survivorIsUpgrading { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsUpgradingComponent)GetComponent(CoreComponentsLookup.SurvivorIsUpgrading); } }
    public bool hasSurvivorIsUpgrading { get { return HasComponent(CoreComponentsLookup.SurvivorIsUpgrading); } }

    /// <summary>
    /// Attaches the upgrading component. Any constructing or gathering component already on the
    /// entity is left in place.
    /// </summary>
    public void AddSurvivorIsUpgrading(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = CoreComponentsLookup.SurvivorIsUpgrading;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsUpgradingComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorIsUpgrading(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = CoreComponentsLookup.SurvivorIsUpgrading;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsUpgradingComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorIsUpgrading() {
        RemoveComponent(CoreComponentsLookup.SurvivorIsUpgrading);
    }

    /// <summary>
    /// A data-free flag: the boolean is simply whether the component at SurvivorLimitReached is
    /// attached.
    /// </summary>
    public bool isSurvivorLimitReached {
        get { return HasComponent(CoreComponentsLookup.SurvivorLimitReached); }
        set {
            // The setter compares against the current state first, so setting true when the flag
            // is already present, or false when it is absent, does nothing. For example, when
            // isSurvivorLimitReached is already true, assigning true makes value != true false,
            // and both branches are skipped.
            if (value != isSurvivorLimitReached) {
                if (value) {
                    // Passes the held survivorLimitReachedComponent instance instead of calling
                    // CreateComponent, because the flag carries no data.
                    AddComponent(CoreComponentsLookup.SurvivorLimitReached, survivorLimitReachedComponent);
                } else {
                    // Reached only when the flag is currently set, so RemoveComponent is never
                    // called for an absent flag through this setter.
                    RemoveComponent(CoreComponentsLookup.SurvivorLimitReached);
                }
            }
        }
    }

    /// <summary>
    /// Another presence-only flag, under the SurvivorLocked index.
    /// </summary>
    public bool isSurvivorLocked {
        get { return HasComponent(CoreComponentsLookup.SurvivorLocked); }
        set {
            // The same guard against unchanged state: repeatedly assigning isSurvivorLocked = true
            // adds the component only once.
            if (value != isSurvivorLocked) {
                if (value) {
                    // Attaches the held survivorLockedComponent rather than a newly created one.
                    AddComponent(CoreComponentsLookup.SurvivorLocked, survivorLockedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.SurvivorLocked);
                }
            }
        }
    }

    /// <summary>
    /// An int maximum count in its own slot. Nothing here compares it with the survivor limit flag.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorMaxCountComponent survivorMaxCount { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorMaxCountComponent)GetComponent(CoreComponentsLookup.SurvivorMaxCount); } }
    public bool hasSurvivorMaxCount { get { return HasComponent(CoreComponentsLookup.SurvivorMaxCount); } }

    /// <summary>
    /// Any int is stored, including 0 or negatives; nothing here ties it to isSurvivorLimitReached.
    /// </summary>
    public void AddSurvivorMaxCount(int newValue) {
        var index = CoreComponentsLookup.SurvivorMaxCount;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorMaxCountComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorMaxCount(int newValue) {
        var index = CoreComponentsLookup.SurvivorMaxCount;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorMaxCountComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorMaxCount() {
        RemoveComponent(CoreComponentsLookup.SurvivorMaxCount);
    }

    /// <summary>
    /// An int morale stat, separate from the morale stat effect below.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatComponent survivorMoraleStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatComponent)GetComponent(CoreComponentsLookup.SurvivorMoraleStat); } }
    public bool hasSurvivorMoraleStat { get { return HasComponent(CoreComponentsLookup.SurvivorMoraleStat); } }

    /// <summary>
    /// Stored without bounds, like the other int stats.
    /// </summary>
    public void AddSurvivorMoraleStat(int newValue) {
        var index = CoreComponentsLookup.SurvivorMoraleStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorMoraleStat(int newValue) {
        var index = CoreComponentsLookup.SurvivorMoraleStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorMoraleStat() {
        RemoveComponent(CoreComponentsLookup.SurvivorMoraleStat);
    }

    /// <summary>
    /// An int effect value under a different index from survivorMoraleStat. The two are never
    /// combined here.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatEffectComponent survivorMoraleStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatEffectComponent)GetComponent(CoreComponentsLookup.SurvivorMoraleStatEffect); } }
    public bool hasSurvivorMoraleStatEffect { get { return HasComponent(CoreComponentsLookup.SurvivorMoraleStatEffect); } }

    /// <summary>
    /// newValue is attached unchanged.
    /// </summary>
    public void AddSurvivorMoraleStatEffect(int newValue) {
        var index = CoreComponentsLookup.SurvivorMoraleStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatEffectComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorMoraleStatEffect(int newValue) {
        var index = CoreComponentsLookup.SurvivorMoraleStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatEffectComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorMoraleStatEffect() {
        RemoveComponent(CoreComponentsLookup.SurvivorMoraleStatEffect);
    }

    /// <summary>
    /// A presence-only flag under the SurvivorSaved index.
    /// </summary>
    public bool isSurvivorSaved {
        get { return HasComponent(CoreComponentsLookup.SurvivorSaved); }
        set {
            // Assigning the current state is a no-op, so the add or remove below runs only on a
            // real change.
            if (value != isSurvivorSaved) {
                if (value) {
                    AddComponent(CoreComponentsLookup.SurvivorSaved, survivorSavedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.SurvivorSaved);
                }
            }
        }
    }

    /// <summary>
    /// Activable, activation pending and active are three independent flags. These setters neither
    /// order them nor clear one when another is set.
    /// </summary>
    public bool isSurvivorSkillActivable {
        get { return HasComponent(CoreComponentsLookup.SurvivorSkillActivable); }
        set {
            // Skips work when the flag already matches value.
            if (value != isSurvivorSkillActivable) {
                if (value) {
                    AddComponent(CoreComponentsLookup.SurvivorSkillActivable, survivorSkillActivableComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.SurvivorSkillActivable);
                }
            }
        }
    }

    /// <summary>
    /// Setting this flag leaves isSurvivorSkillActivable and isSurvivorSkillActive as they are.
    /// </summary>
    public bool isSurvivorSkillActivationPending {
        get { return HasComponent(CoreComponentsLookup.SurvivorSkillActivationPending); }
        set {
            // The guard makes toggling idempotent: false on an entity without the flag does
            // nothing.
            if (value != isSurvivorSkillActivationPending) {
                if (value) {
                    AddComponent(CoreComponentsLookup.SurvivorSkillActivationPending, survivorSkillActivationPendingComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.SurvivorSkillActivationPending);
                }
            }
        }
    }

    /// <summary>
    /// A presence-only flag for the active skill state, independent of the pending and activable
    /// flags.
    /// </summary>
    public bool isSurvivorSkillActive {
        get { return HasComponent(CoreComponentsLookup.SurvivorSkillActive); }
        set {
            // As with the other flags, no component is added or removed unless the state actually
            // changes.
            if (value != isSurvivorSkillActive) {
                if (value) {
                    AddComponent(CoreComponentsLookup.SurvivorSkillActive, survivorSkillActiveComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.SurvivorSkillActive);
                }
            }
        }
    }

    /// <summary>
    /// Holds a TemplateId, read by casting the SurvivorSkill slot.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillComponent survivorSkill { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillComponent)GetComponent(CoreComponentsLookup.SurvivorSkill); } }
    public bool hasSurvivorSkill { get { return HasComponent(CoreComponentsLookup.SurvivorSkill); } }

    /// <summary>
    /// Stores the template id as given; no check is made that the template exists.
    /// </summary>
    public void AddSurvivorSkill(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = CoreComponentsLookup.SurvivorSkill;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillComponent>(index);
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing the skill template replaces the component. The separate duration, end tick and flag
    /// components are untouched.
    /// </summary>
    public void ReplaceSurvivorSkill(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = CoreComponentsLookup.SurvivorSkill;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillComponent>(index);
        component.templateId = newTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorSkill() {
        RemoveComponent(CoreComponentsLookup.SurvivorSkill);
    }

    /// <summary>
    /// An int duration, kept apart from survivorSkillEndTick. Nothing in these methods derives one
    /// from the other.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillDurationComponent survivorSkillDuration { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillDurationComponent)GetComponent(CoreComponentsLookup.SurvivorSkillDuration); } }
    public bool hasSurvivorSkillDuration { get { return HasComponent(CoreComponentsLookup.SurvivorSkillDuration); } }

    /// <summary>
    /// The duration is stored unchanged; zero or negative durations are accepted.
    /// </summary>
    public void AddSurvivorSkillDuration(int newValue) {
        var index = CoreComponentsLookup.SurvivorSkillDuration;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillDurationComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorSkillDuration(int newValue) {
        var index = CoreComponentsLookup.SurvivorSkillDuration;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillDurationComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorSkillDuration() {
        RemoveComponent(CoreComponentsLookup.SurvivorSkillDuration);
    }

    /// <summary>
    /// A long tick value, the only long-valued component in this group.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillEndTickComponent survivorSkillEndTick { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillEndTickComponent)GetComponent(CoreComponentsLookup.SurvivorSkillEndTick); } }
    public bool hasSurvivorSkillEndTick { get { return HasComponent(CoreComponentsLookup.SurvivorSkillEndTick); } }

    /// <summary>
    /// Passing an int widens it to long implicitly. The end tick is stored as given and is not
    /// computed from survivorSkillDuration here.
    /// </summary>
    public void AddSurvivorSkillEndTick(long newValue) {
        var index = CoreComponentsLookup.SurvivorSkillEndTick;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillEndTickComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same as the Add form apart from ReplaceComponent. Moving the end tick later or earlier means
    /// passing the new absolute tick.
    /// </summary>
    public void ReplaceSurvivorSkillEndTick(long newValue) {
        var index = CoreComponentsLookup.SurvivorSkillEndTick;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillEndTickComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorSkillEndTick() {
        RemoveComponent(CoreComponentsLookup.SurvivorSkillEndTick);
    }

    /// <summary>
    /// A presence-only flag under the SurvivorSkillUnlocked index.
    /// </summary>
    public bool isSurvivorSkillUnlocked {
        get { return HasComponent(CoreComponentsLookup.SurvivorSkillUnlocked); }
        set {
            // Setting the current state again is skipped, so unlocking twice attaches the
            // component once.
            if (value != isSurvivorSkillUnlocked) {
                if (value) {
                    AddComponent(CoreComponentsLookup.SurvivorSkillUnlocked, survivorSkillUnlockedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.SurvivorSkillUnlocked);
                }
            }
        }
    }

    /// <summary>
    /// An int speed stat, separate from the speed stat effect.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatComponent survivorSpeedStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatComponent)GetComponent(CoreComponentsLookup.SurvivorSpeedStat); } }
    public bool hasSurvivorSpeedStat { get { return HasComponent(CoreComponentsLookup.SurvivorSpeedStat); } }

    /// <summary>
    /// No range check is applied, so a value of 0 is stored as 0.
    /// </summary>
    public void AddSurvivorSpeedStat(int newValue) {
        var index = CoreComponentsLookup.SurvivorSpeedStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorSpeedStat(int newValue) {
        var index = CoreComponentsLookup.SurvivorSpeedStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorSpeedStat() {
        RemoveComponent(CoreComponentsLookup.SurvivorSpeedStat);
    }

    /// <summary>
    /// An int effect value under its own index, never summed with survivorSpeedStat in these
    /// methods.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatEffectComponent survivorSpeedStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatEffectComponent)GetComponent(CoreComponentsLookup.SurvivorSpeedStatEffect); } }
    public bool hasSurvivorSpeedStatEffect { get { return HasComponent(CoreComponentsLookup.SurvivorSpeedStatEffect); } }

    /// <summary>
    /// newValue goes into the component unchanged.
    /// </summary>
    public void AddSurvivorSpeedStatEffect(int newValue) {
        var index = CoreComponentsLookup.SurvivorSpeedStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatEffectComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorSpeedStatEffect(int newValue) {
        var index = CoreComponentsLookup.SurvivorSpeedStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatEffectComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorSpeedStatEffect() {
        RemoveComponent(CoreComponentsLookup.SurvivorSpeedStatEffect);
    }

    /// <summary>
    /// A float multiplier in its own slot, read by casting the SurvivorSpotAttackRangeMultiplier
    /// index.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotAttackRangeMultiplierComponent survivorSpotAttackRangeMultiplier { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotAttackRangeMultiplierComponent)GetComponent(CoreComponentsLookup.SurvivorSpotAttackRangeMultiplier); } }
    public bool hasSurvivorSpotAttackRangeMultiplier { get { return HasComponent(CoreComponentsLookup.SurvivorSpotAttackRangeMultiplier); } }

    /// <summary>
    /// The multiplier is stored as passed, with no clamping. For example, 0f and 2.5f are both
    /// accepted and kept exactly.
    /// </summary>
    public void AddSurvivorSpotAttackRangeMultiplier(float newValue) {
        var index = CoreComponentsLookup.SurvivorSpotAttackRangeMultiplier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotAttackRangeMultiplierComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Ends with ReplaceComponent, so it changes the value held under this index; the Add form
    /// above ends with AddComponent instead.
    /// </summary>
    public void ReplaceSurvivorSpotAttackRangeMultiplier(float newValue) {
        var index = CoreComponentsLookup.SurvivorSpotAttackRangeMultiplier;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotAttackRangeMultiplierComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears only the multiplier slot; other survivor components on the entity stay attached.
    /// </summary>
    public void RemoveSurvivorSpotAttackRangeMultiplier() {
        RemoveComponent(CoreComponentsLookup.SurvivorSpotAttackRangeMultiplier);
    }

    /// <summary>
    /// Like the other getters, this casts whatever GetComponent returns for the SurvivorSpot index,
    /// so that index must hold only SurvivorSpotComponent instances.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotComponent survivorSpot { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotComponent)GetComponent(CoreComponentsLookup.SurvivorSpot); } }
}
