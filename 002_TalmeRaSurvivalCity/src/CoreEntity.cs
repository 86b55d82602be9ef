/*
 * Gives each core game entity typed access to its components, each stored in a slot whose number
 * comes from CoreComponentsLookup. A component that carries data gets a getter that casts the
 * stored object, a has-check, and Add, Replace and Remove methods. A component without data is a
 * flag and appears as one bool property whose setter adds or removes it. Entitas requires an order
 * of calls: Add only when the component is absent, Remove only when it is present, and Replace in
 * either case. The getters expect the component to be present, so code usually checks the matching
 * has-property first.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;


public sealed partial class CoreEntity : Entity {

    /// <summary>
    /// Entitas throws if the Accuracy slot is empty, so call hasAccuracy first when the component
    /// may be missing. The cast cannot fail as long as only AccuracyComponent instances are stored
    /// at this index, which every writer below ensures.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AccuracyComponent accuracy { get { return (TalmeRa.SurvivalCity.SVShared.Core.AccuracyComponent)GetComponent(CoreComponentsLookup.Accuracy); } }
    /// <summary>
    /// Only checks whether the slot is filled, so it is the cheap guard before reading accuracy or
    /// calling AddAccuracy or RemoveAccuracy.
    /// </summary>
    public bool hasAccuracy { get { return HasComponent(CoreComponentsLookup.Accuracy); } }

    /// <summary>
    /// Precondition: the entity must not already have Accuracy. Entitas throws on a second
    /// AddComponent for the same index, so use ReplaceAccuracy when the current state is unknown.
    /// </summary>
    public void AddAccuracy(float newValue) {
        var index = CoreComponentsLookup.Accuracy;
        // CreateComponent may return a pooled instance that still holds an earlier value. Setting
        // value on the next line before attaching it is what keeps a stale number from leaking
        // into this entity.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AccuracyComponent>(index);
        component.value = newValue;
        // The component is attached only after its field is set, so change listeners never see a
        // half-filled component.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether Accuracy is present or not. If it is absent, the call behaves like
    /// AddAccuracy. If it is present, the old instance is swapped out and returned to the pool, so
    /// a reference to the old accuracy object must not be kept across this call.
    /// </summary>
    public void ReplaceAccuracy(float newValue) {
        var index = CoreComponentsLookup.Accuracy;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AccuracyComponent>(index);
        component.value = newValue;
        // A fresh component is passed in rather than the existing one being mutated, so observers
        // get a replace event carrying both the old and the new instance.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Precondition: the component must be present. Entitas throws on removing an absent component,
    /// so guard with hasAccuracy when unsure.
    /// </summary>
    public void RemoveAccuracy() {
        RemoveComponent(CoreComponentsLookup.Accuracy);
    }

    /// <summary>
    /// Same contract as accuracy: read it only after hasAccuracyDamage is true.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AccuracyDamageComponent accuracyDamage { get { return (TalmeRa.SurvivalCity.SVShared.Core.AccuracyDamageComponent)GetComponent(CoreComponentsLookup.AccuracyDamage); } }
    public bool hasAccuracyDamage { get { return HasComponent(CoreComponentsLookup.AccuracyDamage); } }

    /// <summary>
    /// Fails if AccuracyDamage is already attached. Example: calling AddAccuracyDamage(0.5f) twice
    /// throws on the second call, whereas ReplaceAccuracyDamage(0.5f) twice leaves one component
    /// holding 0.5.
    /// </summary>
    public void AddAccuracyDamage(float newValue) {
        var index = CoreComponentsLookup.AccuracyDamage;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AccuracyDamageComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAccuracyDamage(float newValue) {
        var index = CoreComponentsLookup.AccuracyDamage;
        // A possibly pooled instance is filled first, then swapped in, as for Accuracy.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AccuracyDamageComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAccuracyDamage() {
        RemoveComponent(CoreComponentsLookup.AccuracyDamage);
    }

    /// <summary>
    /// Getter for AccuracyProjectile. The value is a float and is not range-checked anywhere in
    /// these accessors.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AccuracyProjectileComponent accuracyProjectile { get { return (TalmeRa.SurvivalCity.SVShared.Core.AccuracyProjectileComponent)GetComponent(CoreComponentsLookup.AccuracyProjectile); } }
    public bool hasAccuracyProjectile { get { return HasComponent(CoreComponentsLookup.AccuracyProjectile); } }

    /// <summary>
    /// Stores the given float as it is. No clamping happens here, so negative or out-of-scale
    /// values reach readers unchanged.
    /// </summary>
    public void AddAccuracyProjectile(float newValue) {
        var index = CoreComponentsLookup.AccuracyProjectile;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AccuracyProjectileComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAccuracyProjectile(float newValue) {
        var index = CoreComponentsLookup.AccuracyProjectile;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AccuracyProjectileComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAccuracyProjectile() {
        RemoveComponent(CoreComponentsLookup.AccuracyProjectile);
    }

    /// <summary>
    /// Getter for AccuracyProjectileHit. It has the same single float field and the same
    /// present-before-read rule as the other accuracy components.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AccuracyProjectileHitComponent accuracyProjectileHit { get { return (TalmeRa.SurvivalCity.SVShared.Core.AccuracyProjectileHitComponent)GetComponent(CoreComponentsLookup.AccuracyProjectileHit); } }
    public bool hasAccuracyProjectileHit { get { return HasComponent(CoreComponentsLookup.AccuracyProjectileHit); } }

    public void AddAccuracyProjectileHit(float newValue) {
        var index = CoreComponentsLookup.AccuracyProjectileHit;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AccuracyProjectileHitComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAccuracyProjectileHit(float newValue) {
        var index = CoreComponentsLookup.AccuracyProjectileHit;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AccuracyProjectileHitComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAccuracyProjectileHit() {
        RemoveComponent(CoreComponentsLookup.AccuracyProjectileHit);
    }

    /// <summary>
    /// AccuracyStat holds a CoreEntityId rather than a number. Readers get the id of another entity
    /// and must resolve it themselves.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AccuracyStatComponent accuracyStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.AccuracyStatComponent)GetComponent(CoreComponentsLookup.AccuracyStat); } }
    public bool hasAccuracyStat { get { return HasComponent(CoreComponentsLookup.AccuracyStat); } }

    /// <summary>
    /// Only the id value is stored. Nothing here checks that an entity with that id exists, so a
    /// stale or default id is stored without complaint.
    /// </summary>
    public void AddAccuracyStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.AccuracyStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AccuracyStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Repoints the stat at a new target id, or adds the component if none was attached yet.
    /// </summary>
    public void ReplaceAccuracyStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.AccuracyStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AccuracyStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveAccuracyStat() {
        RemoveComponent(CoreComponentsLookup.AccuracyStat);
    }

    /// <summary>
    /// ActiveMission bundles three fields into one component, so they are always read as one
    /// snapshot.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.ActiveMissionComponent activeMission { get { return (TalmeRa.SurvivalCity.SVShared.Core.ActiveMissionComponent)GetComponent(CoreComponentsLookup.ActiveMission); } }
    public bool hasActiveMission { get { return HasComponent(CoreComponentsLookup.ActiveMission); } }

    /// <summary>
    /// All three fields are written before the single AddComponent call, so listeners see a mission
    /// with start, end and success chance set together. No ordering of start and end and no range
    /// on successChance is enforced here.
    /// </summary>
    public void AddActiveMission(TalmeRa.SurvivalCity.GameTime newStartTime, TalmeRa.SurvivalCity.GameTime newEndTime, float newSuccessChance) {
        var index = CoreComponentsLookup.ActiveMission;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ActiveMissionComponent>(index);
        component.startTime = newStartTime;
        component.endTime = newEndTime;
        component.successChance = newSuccessChance;
        AddComponent(index, component);
    }

    /// <summary>
    /// To change only one field, pass the other two back from activeMission. Otherwise the
    /// replacement instance, which may come from the pool, carries whatever values are passed in.
    /// </summary>
    public void ReplaceActiveMission(TalmeRa.SurvivalCity.GameTime newStartTime, TalmeRa.SurvivalCity.GameTime newEndTime, float newSuccessChance) {
        var index = CoreComponentsLookup.ActiveMission;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ActiveMissionComponent>(index);
        component.startTime = newStartTime;
        component.endTime = newEndTime;
        component.successChance = newSuccessChance;
        ReplaceComponent(index, component);
    }

    public void RemoveActiveMission() {
        RemoveComponent(CoreComponentsLookup.ActiveMission);
    }

    /// <summary>
    /// The ActiveSurvivor component type lacks the usual Component suffix but follows the same
    /// accessor rules as the rest.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.ActiveSurvivor activeSurvivor { get { return (TalmeRa.SurvivalCity.SVShared.Core.ActiveSurvivor)GetComponent(CoreComponentsLookup.ActiveSurvivor); } }
    public bool hasActiveSurvivor { get { return HasComponent(CoreComponentsLookup.ActiveSurvivor); } }

    /// <summary>
    /// Stores the id of a player template entity. The template is not looked up or validated here.
    /// </summary>
    public void AddActiveSurvivor(TalmeRa.SurvivalCity.SVShared.CoreEntityId newPlayerTemplate) {
        var index = CoreComponentsLookup.ActiveSurvivor;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ActiveSurvivor>(index);
        component.playerTemplate = newPlayerTemplate;
        AddComponent(index, component);
    }

    public void ReplaceActiveSurvivor(TalmeRa.SurvivalCity.SVShared.CoreEntityId newPlayerTemplate) {
        var index = CoreComponentsLookup.ActiveSurvivor;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ActiveSurvivor>(index);
        component.playerTemplate = newPlayerTemplate;
        ReplaceComponent(index, component);
    }

    public void RemoveActiveSurvivor() {
        RemoveComponent(CoreComponentsLookup.ActiveSurvivor);
    }

    /// <summary>
    /// A flag component: presence alone carries the meaning, so it is exposed as a bool rather than
    /// as a getter with Add and Remove methods.
    /// </summary>
    public bool isActiveWeather {
        get { return HasComponent(CoreComponentsLookup.ActiveWeather); }
        set {
            // Comparing against the current state makes repeated sets harmless. Example: setting
            // isActiveWeather = true twice runs AddComponent only once, which avoids the Entitas
            // exception a second add would raise.
            if (value != isActiveWeather) {
                if (value) {
                    // The instance named activeWeatherComponent is attached instead of a newly
                    // created one, because a flag has no fields to fill.
                    AddComponent(CoreComponentsLookup.ActiveWeather, activeWeatherComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.ActiveWeather);
                }
            }
        }
    }

    /// <summary>
    /// AdrenalineActiveGain is a plain float, and the same present-before-read rule applies.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AdrenalineActiveGainComponent adrenalineActiveGain { get { return (TalmeRa.SurvivalCity.SVShared.Core.AdrenalineActiveGainComponent)GetComponent(CoreComponentsLookup.AdrenalineActiveGain); } }
    public bool hasAdrenalineActiveGain { get { return HasComponent(CoreComponentsLookup.AdrenalineActiveGain); } }

    public void AddAdrenalineActiveGain(float newValue) {
        var index = CoreComponentsLookup.AdrenalineActiveGain;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalineActiveGainComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAdrenalineActiveGain(float newValue) {
        var index = CoreComponentsLookup.AdrenalineActiveGain;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalineActiveGainComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAdrenalineActiveGain() {
        RemoveComponent(CoreComponentsLookup.AdrenalineActiveGain);
    }

    /// <summary>
    /// AdrenalineActiveGainStat stores a target entity id, like the other Stat components in this
    /// class.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AdrenalineActiveGainStatComponent adrenalineActiveGainStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.AdrenalineActiveGainStatComponent)GetComponent(CoreComponentsLookup.AdrenalineActiveGainStat); } }
    public bool hasAdrenalineActiveGainStat { get { return HasComponent(CoreComponentsLookup.AdrenalineActiveGainStat); } }

    public void AddAdrenalineActiveGainStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.AdrenalineActiveGainStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalineActiveGainStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceAdrenalineActiveGainStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.AdrenalineActiveGainStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalineActiveGainStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveAdrenalineActiveGainStat() {
        RemoveComponent(CoreComponentsLookup.AdrenalineActiveGainStat);
    }

    /// <summary>
    /// The current adrenaline level is a float. Nothing in these accessors compares it with
    /// adrenalineMax.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AdrenalineCurrentComponent adrenalineCurrent { get { return (TalmeRa.SurvivalCity.SVShared.Core.AdrenalineCurrentComponent)GetComponent(CoreComponentsLookup.AdrenalineCurrent); } }
    public bool hasAdrenalineCurrent { get { return HasComponent(CoreComponentsLookup.AdrenalineCurrent); } }

    public void AddAdrenalineCurrent(float newValue) {
        var index = CoreComponentsLookup.AdrenalineCurrent;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalineCurrentComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Writes the new level without clamping. Example: with adrenalineMax at 100,
    /// ReplaceAdrenalineCurrent(120f) stores 120, so any cap must come from the caller.
    /// </summary>
    public void ReplaceAdrenalineCurrent(float newValue) {
        var index = CoreComponentsLookup.AdrenalineCurrent;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalineCurrentComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAdrenalineCurrent() {
        RemoveComponent(CoreComponentsLookup.AdrenalineCurrent);
    }

    /// <summary>
    /// Nothing here derives the flag from adrenalineCurrent and adrenalineMax, so whoever changes
    /// the level must also set or clear this flag.
    /// </summary>
    public bool isAdrenalineFull {
        get { return HasComponent(CoreComponentsLookup.AdrenalineFull); }
        set {
            // The set is skipped when the state already matches, so setting false on an entity
            // without the flag does not reach RemoveComponent and does not throw.
            if (value != isAdrenalineFull) {
                if (value) {
                    AddComponent(CoreComponentsLookup.AdrenalineFull, adrenalineFullComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.AdrenalineFull);
                }
            }
        }
    }

    /// <summary>
    /// adrenalineMax is a float ceiling value, stored independently of adrenalineCurrent.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AdrenalineMaxComponent adrenalineMax { get { return (TalmeRa.SurvivalCity.SVShared.Core.AdrenalineMaxComponent)GetComponent(CoreComponentsLookup.AdrenalineMax); } }
    public bool hasAdrenalineMax { get { return HasComponent(CoreComponentsLookup.AdrenalineMax); } }

    public void AddAdrenalineMax(float newValue) {
        var index = CoreComponentsLookup.AdrenalineMax;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalineMaxComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAdrenalineMax(float newValue) {
        var index = CoreComponentsLookup.AdrenalineMax;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalineMaxComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAdrenalineMax() {
        RemoveComponent(CoreComponentsLookup.AdrenalineMax);
    }

    /// <summary>
    /// The next recovery tick is a long, unlike the float adrenaline values, so tick counts keep
    /// integer precision.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AdrenalineNextRecoverTickComponent adrenalineNextRecoverTick { get { return (TalmeRa.SurvivalCity.SVShared.Core.AdrenalineNextRecoverTickComponent)GetComponent(CoreComponentsLookup.AdrenalineNextRecoverTick); } }
    public bool hasAdrenalineNextRecoverTick { get { return HasComponent(CoreComponentsLookup.AdrenalineNextRecoverTick); } }

    /// <summary>
    /// The tick is stored as given. No check ensures it lies after the present tick.
    /// </summary>
    public void AddAdrenalineNextRecoverTick(long newValue) {
        var index = CoreComponentsLookup.AdrenalineNextRecoverTick;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalineNextRecoverTickComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAdrenalineNextRecoverTick(long newValue) {
        var index = CoreComponentsLookup.AdrenalineNextRecoverTick;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalineNextRecoverTickComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAdrenalineNextRecoverTick() {
        RemoveComponent(CoreComponentsLookup.AdrenalineNextRecoverTick);
    }

    /// <summary>
    /// AdrenalinePassiveGain holds a float gain, separate from the active gain above.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AdrenalinePassiveGainComponent adrenalinePassiveGain { get { return (TalmeRa.SurvivalCity.SVShared.Core.AdrenalinePassiveGainComponent)GetComponent(CoreComponentsLookup.AdrenalinePassiveGain); } }
    public bool hasAdrenalinePassiveGain { get { return HasComponent(CoreComponentsLookup.AdrenalinePassiveGain); } }

    public void AddAdrenalinePassiveGain(float newValue) {
        var index = CoreComponentsLookup.AdrenalinePassiveGain;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalinePassiveGainComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAdrenalinePassiveGain(float newValue) {
        var index = CoreComponentsLookup.AdrenalinePassiveGain;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalinePassiveGainComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAdrenalinePassiveGain() {
        RemoveComponent(CoreComponentsLookup.AdrenalinePassiveGain);
    }

    /// <summary>
    /// AdrenalinePassiveGainStat refers to another entity by id instead of holding the gain itself.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AdrenalinePassiveGainStatComponent adrenalinePassiveGainStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.AdrenalinePassiveGainStatComponent)GetComponent(CoreComponentsLookup.AdrenalinePassiveGainStat); } }
    public bool hasAdrenalinePassiveGainStat { get { return HasComponent(CoreComponentsLookup.AdrenalinePassiveGainStat); } }

    public void AddAdrenalinePassiveGainStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.AdrenalinePassiveGainStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalinePassiveGainStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceAdrenalinePassiveGainStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.AdrenalinePassiveGainStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalinePassiveGainStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveAdrenalinePassiveGainStat() {
        RemoveComponent(CoreComponentsLookup.AdrenalinePassiveGainStat);
    }

    /// <summary>
    /// The recovery rate is an int, whereas the gain values are floats.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AdrenalineRecoveryRateComponent adrenalineRecoveryRate { get { return (TalmeRa.SurvivalCity.SVShared.Core.AdrenalineRecoveryRateComponent)GetComponent(CoreComponentsLookup.AdrenalineRecoveryRate); } }
    public bool hasAdrenalineRecoveryRate { get { return HasComponent(CoreComponentsLookup.AdrenalineRecoveryRate); } }

    /// <summary>
    /// The int is stored unchanged. A zero or negative rate is accepted here.
    /// </summary>
    public void AddAdrenalineRecoveryRate(int newValue) {
        var index = CoreComponentsLookup.AdrenalineRecoveryRate;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalineRecoveryRateComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAdrenalineRecoveryRate(int newValue) {
        var index = CoreComponentsLookup.AdrenalineRecoveryRate;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalineRecoveryRateComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAdrenalineRecoveryRate() {
        RemoveComponent(CoreComponentsLookup.AdrenalineRecoveryRate);
    }

    /// <summary>
    /// AdrenalineRecoveryRateStat follows the same id-reference pattern as the other Stat
    /// components.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AdrenalineRecoveryRateStatComponent adrenalineRecoveryRateStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.AdrenalineRecoveryRateStatComponent)GetComponent(CoreComponentsLookup.AdrenalineRecoveryRateStat); } }
    public bool hasAdrenalineRecoveryRateStat { get { return HasComponent(CoreComponentsLookup.AdrenalineRecoveryRateStat); } }

    public void AddAdrenalineRecoveryRateStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.AdrenalineRecoveryRateStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalineRecoveryRateStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceAdrenalineRecoveryRateStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.AdrenalineRecoveryRateStat;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AdrenalineRecoveryRateStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveAdrenalineRecoveryRateStat() {
        RemoveComponent(CoreComponentsLookup.AdrenalineRecoveryRateStat);
    }

    /// <summary>
    /// Affordable is a flag with the same guarded add and remove as isActiveWeather.
    /// </summary>
    public bool isAffordable {
        get { return HasComponent(CoreComponentsLookup.Affordable); }
        set {
            // Toggling only on a real change keeps matching Entitas events to actual transitions,
            // so systems reacting to the flag do not fire on redundant sets.
            if (value != isAffordable) {
                if (value) {
                    AddComponent(CoreComponentsLookup.Affordable, affordableComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.Affordable);
                }
            }
        }
    }

    /// <summary>
    /// aggroTarget holds the id of another entity. Reading it throws if no aggro target is
    /// attached.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AggroTargetComponent aggroTarget { get { return (TalmeRa.SurvivalCity.SVShared.Core.AggroTargetComponent)GetComponent(CoreComponentsLookup.AggroTarget); } }
    public bool hasAggroTarget { get { return HasComponent(CoreComponentsLookup.AggroTarget); } }

    /// <summary>
    /// Only the id is recorded. Whether that entity still exists is not checked here.
    /// </summary>
    public void AddAggroTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = CoreComponentsLookup.AggroTarget;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AggroTargetComponent>(index);
        component.entityId = newEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Switches the aggro target in place. The previous component goes back to the pool, so readers
    /// should copy entityId rather than keep the component object.
    /// </summary>
    public void ReplaceAggroTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = CoreComponentsLookup.AggroTarget;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AggroTargetComponent>(index);
        component.entityId = newEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveAggroTarget() {
        RemoveComponent(CoreComponentsLookup.AggroTarget);
    }

    /// <summary>
    /// AimTargetableBySurvivors is a bare flag, whereas AimTargetableByUnits below carries an aim
    /// target id.
    /// </summary>
    public bool isAimTargetableBySurvivors {
        get { return HasComponent(CoreComponentsLookup.AimTargetableBySurvivors); }
        set {
            // Setting the current value is a no-op, so callers need not check
            // isAimTargetableBySurvivors before assigning.
            if (value != isAimTargetableBySurvivors) {
                if (value) {
                    AddComponent(CoreComponentsLookup.AimTargetableBySurvivors, aimTargetableBySurvivorsComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.AimTargetableBySurvivors);
                }
            }
        }
    }

    /// <summary>
    /// This component stores which entity units should aim at, read through aimTarget.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AimTargetableByUnitsComponent aimTargetableByUnits { get { return (TalmeRa.SurvivalCity.SVShared.Core.AimTargetableByUnitsComponent)GetComponent(CoreComponentsLookup.AimTargetableByUnits); } }
    public bool hasAimTargetableByUnits { get { return HasComponent(CoreComponentsLookup.AimTargetableByUnits); } }

    /// <summary>
    /// The aim target id is stored without validation.
    /// </summary>
    public void AddAimTargetableByUnits(TalmeRa.SurvivalCity.SVShared.CoreEntityId newAimTarget) {
        var index = CoreComponentsLookup.AimTargetableByUnits;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AimTargetableByUnitsComponent>(index);
        component.aimTarget = newAimTarget;
        AddComponent(index, component);
    }

    public void ReplaceAimTargetableByUnits(TalmeRa.SurvivalCity.SVShared.CoreEntityId newAimTarget) {
        var index = CoreComponentsLookup.AimTargetableByUnits;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AimTargetableByUnitsComponent>(index);
        component.aimTarget = newAimTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveAimTargetableByUnits() {
        RemoveComponent(CoreComponentsLookup.AimTargetableByUnits);
    }

    /// <summary>
    /// aimTarget is this entity's own current target. Its field is entityId, unlike the aimTarget
    /// field inside AimTargetableByUnits.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AimTargetComponent aimTarget { get { return (TalmeRa.SurvivalCity.SVShared.Core.AimTargetComponent)GetComponent(CoreComponentsLookup.AimTarget); } }
    public bool hasAimTarget { get { return HasComponent(CoreComponentsLookup.AimTarget); } }

    /// <summary>
    /// Precondition: no AimTarget is attached yet. To retarget, use ReplaceAimTarget.
    /// </summary>
    public void AddAimTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = CoreComponentsLookup.AimTarget;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AimTargetComponent>(index);
        component.entityId = newEntityId;
        AddComponent(index, component);
    }

    public void ReplaceAimTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = CoreComponentsLookup.AimTarget;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AimTargetComponent>(index);
        component.entityId = newEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveAimTarget() {
        RemoveComponent(CoreComponentsLookup.AimTarget);
    }

    /// <summary>
    /// Ammo holds an int amount. Consumption and nightly supply live in separate components.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AmmoComponent ammo { get { return (TalmeRa.SurvivalCity.SVShared.Core.AmmoComponent)GetComponent(CoreComponentsLookup.Ammo); } }
    public bool hasAmmo { get { return HasComponent(CoreComponentsLookup.Ammo); } }

    /// <summary>
    /// The amount is not limited. Example: with amount 5 and ammoConsumption at 2, a caller passing
    /// ammo.amount minus the consumption to ReplaceAmmo stores 3, and nothing here stops a later
    /// result from dropping below zero.
    /// </summary>
    public void AddAmmo(int newAmount) {
        var index = CoreComponentsLookup.Ammo;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AmmoComponent>(index);
        component.amount = newAmount;
        AddComponent(index, component);
    }

    public void ReplaceAmmo(int newAmount) {
        var index = CoreComponentsLookup.Ammo;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AmmoComponent>(index);
        component.amount = newAmount;
        ReplaceComponent(index, component);
    }

    public void RemoveAmmo() {
        RemoveComponent(CoreComponentsLookup.Ammo);
    }

    /// <summary>
    /// AmmoConsumption is an int value that is read and applied by other code. Attaching it changes
    /// no ammo here.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AmmoConsumptionComponent ammoConsumption { get { return (TalmeRa.SurvivalCity.SVShared.Core.AmmoConsumptionComponent)GetComponent(CoreComponentsLookup.AmmoConsumption); } }
    public bool hasAmmoConsumption { get { return HasComponent(CoreComponentsLookup.AmmoConsumption); } }

    /// <summary>
    /// Stores the consumption as given. Zero and negative values are accepted.
    /// </summary>
    public void AddAmmoConsumption(int newValue) {
        var index = CoreComponentsLookup.AmmoConsumption;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AmmoConsumptionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAmmoConsumption(int newValue) {
        var index = CoreComponentsLookup.AmmoConsumption;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AmmoConsumptionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAmmoConsumption() {
        RemoveComponent(CoreComponentsLookup.AmmoConsumption);
    }

    /// <summary>
    /// AmmoPerNight is an int value and does not touch Ammo when set.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AmmoPerNightComponent ammoPerNight { get { return (TalmeRa.SurvivalCity.SVShared.Core.AmmoPerNightComponent)GetComponent(CoreComponentsLookup.AmmoPerNight); } }
    public bool hasAmmoPerNight { get { return HasComponent(CoreComponentsLookup.AmmoPerNight); } }

    public void AddAmmoPerNight(int newValue) {
        var index = CoreComponentsLookup.AmmoPerNight;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AmmoPerNightComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the nightly amount, or adds it when absent.
    /// </summary>
    public void ReplaceAmmoPerNight(int newValue) {
        var index = CoreComponentsLookup.AmmoPerNight;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AmmoPerNightComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAmmoPerNight() {
        RemoveComponent(CoreComponentsLookup.AmmoPerNight);
    }

    /// <summary>
    /// Angry is a flag component using the shared angryComponent instance.
    /// </summary>
    public bool isAngry {
        get { return HasComponent(CoreComponentsLookup.Angry); }
        set {
            // The guard makes repeated assignments safe in both directions.
            if (value != isAngry) {
                if (value) {
                    AddComponent(CoreComponentsLookup.Angry, angryComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.Angry);
                }
            }
        }
    }

    /// <summary>
    /// AssignedSurvivor stores a SurvivorId, a different id type from the CoreEntityId used by the
    /// other reference components.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AssignedSurvivorComponent assignedSurvivor { get { return (TalmeRa.SurvivalCity.SVShared.Core.AssignedSurvivorComponent)GetComponent(CoreComponentsLookup.AssignedSurvivor); } }
    public bool hasAssignedSurvivor { get { return HasComponent(CoreComponentsLookup.AssignedSurvivor); } }

    /// <summary>
    /// Only the survivor id is recorded. This entity does not check whether the survivor exists or
    /// is already assigned elsewhere.
    /// </summary>
    public void AddAssignedSurvivor(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId) {
        var index = CoreComponentsLookup.AssignedSurvivor;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AssignedSurvivorComponent>(index);
        component.survivorId = newSurvivorId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reassigns to another survivor, or adds the assignment if none exists.
    /// </summary>
    public void ReplaceAssignedSurvivor(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId) {
        var index = CoreComponentsLookup.AssignedSurvivor;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.AssignedSurvivorComponent>(index);
        component.survivorId = newSurvivorId;
        ReplaceComponent(index, component);
    }

    public void RemoveAssignedSurvivor() {
        RemoveComponent(CoreComponentsLookup.AssignedSurvivor);
    }

    /// <summary>
    /// AtInvalidDropPosition is a flag. Its presence alone marks the entity's position as invalid
    /// for a drop.
    /// </summary>
    public bool isAtInvalidDropPosition {
        get { return HasComponent(CoreComponentsLookup.AtInvalidDropPosition); }
        set {
            // Compared with the current state first, so a repeated set does not trigger a second
            // AddComponent or an invalid RemoveComponent.
            if (value != isAtInvalidDropPosition) {
                if (value) {
                    AddComponent(CoreComponentsLookup.AtInvalidDropPosition, atInvalidDropPositionComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.AtInvalidDropPosition);
                }
            }
        }
    }

    /// <summary>
    /// attackRange follows the same rule as the other getters: check hasAttackRange first, because
    /// reading an empty slot throws.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AttackRangeComponent attackRange { get { return (TalmeRa.SurvivalCity.SVShared.Core.AttackRangeComponent)GetComponent(CoreComponentsLookup.AttackRange); } }
    public bool hasAttackRange { get { return HasComponent(CoreComponentsLookup.AttackRange); } }
}
