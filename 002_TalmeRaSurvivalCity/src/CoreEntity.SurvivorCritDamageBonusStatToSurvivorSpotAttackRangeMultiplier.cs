public sealed partial class CoreEntity {

    /// <summary>
    /// Index 377 is this component's slot on the entity. The getter, has-check, add, replace and
    /// remove below must all use the same number, and the object stored there must be a
    /// SurvivorCritDamageBonusStatComponent or the cast fails. GetComponent throws when the slot is
    /// empty, so check hasSurvivorCritDamageBonusStat first.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusStatComponent survivorCritDamageBonusStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusStatComponent)GetComponent(377); } }
    /// <summary>
    /// Only reads the slot, so it never throws, whether or not the component is present.
    /// </summary>
    public bool hasSurvivorCritDamageBonusStat { get { return HasComponent(377); } }

    /// <summary>
    /// Entitas AddComponent throws if the entity already has this component; use
    /// ReplaceSurvivorCritDamageBonusStat when it may already be there.
    /// </summary>
    public void AddSurvivorCritDamageBonusStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 377;
        // CreateComponent can hand back a pooled instance that still holds values from an earlier
        // use, so every field is assigned before the component is attached.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusStatComponent>(index);
        // The field is written before AddComponent so that listeners and reactive systems notified
        // by the add see the new target rather than a stale one.
        component.target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component when missing and swaps it when present, so callers need no has-check.
    /// Either way the entity raises a component event that reactive groups watching index 377
    /// respond to.
    /// </summary>
    public void ReplaceSurvivorCritDamageBonusStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 377;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorCritDamageBonusStatComponent>(index);
        component.target = newTarget;
        // A new instance is passed instead of changing the current one. The instance it displaces
        // goes back to the component pool, so a reference to the old component kept elsewhere may
        // later be reused with other values.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas RemoveComponent throws when the component is absent; guard with
    /// hasSurvivorCritDamageBonusStat if it may be missing.
    /// </summary>
    public void RemoveSurvivorCritDamageBonusStat() {
        RemoveComponent(377);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusComponent survivorDamageBonus { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusComponent)GetComponent(378); } }
    public bool hasSurvivorDamageBonus { get { return HasComponent(378); } }

    /// <summary>
    /// The float is stored exactly as given, with no clamping or range check here, so callers own
    /// any bounds.
    /// </summary>
    public void AddSurvivorDamageBonus(float newValue) {
        var index = 378;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorDamageBonus(float newValue) {
        var index = 378;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDamageBonus() {
        RemoveComponent(378);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusEffectComponent survivorDamageBonusEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusEffectComponent)GetComponent(379); } }
    public bool hasSurvivorDamageBonusEffect { get { return HasComponent(379); } }

    /// <summary>
    /// Both ids are written on every add and replace. Leaving either one out would let a pooled
    /// instance keep the id from its previous owner.
    /// </summary>
    public void AddSurvivorDamageBonusEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget, TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId) {
        var index = 379;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusEffectComponent>(index);
        component.target = newTarget;
        component.weaponEntityId = newWeaponEntityId;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorDamageBonusEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget, TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId) {
        var index = 379;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusEffectComponent>(index);
        component.target = newTarget;
        component.weaponEntityId = newWeaponEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDamageBonusEffect() {
        RemoveComponent(379);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusStatComponent survivorDamageBonusStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusStatComponent)GetComponent(380); } }
    public bool hasSurvivorDamageBonusStat { get { return HasComponent(380); } }

    public void AddSurvivorDamageBonusStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 380;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorDamageBonusStat(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 380;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorDamageBonusStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDamageBonusStat() {
        RemoveComponent(380);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorExperienceGainComponent survivorExperienceGain { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorExperienceGainComponent)GetComponent(381); } }
    public bool hasSurvivorExperienceGain { get { return HasComponent(381); } }

    public void AddSurvivorExperienceGain(float newValue) {
        var index = 381;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorExperienceGainComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorExperienceGain(float newValue) {
        var index = 381;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorExperienceGainComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorExperienceGain() {
        RemoveComponent(381);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatComponent survivorEyesightStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatComponent)GetComponent(382); } }
    public bool hasSurvivorEyesightStat { get { return HasComponent(382); } }

    /// <summary>
    /// Stat values are stored as given, and negative or out-of-range ints are not rejected here.
    /// </summary>
    public void AddSurvivorEyesightStat(int newValue) {
        var index = 382;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorEyesightStat(int newValue) {
        var index = 382;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorEyesightStat() {
        RemoveComponent(382);
    }

    /// <summary>
    /// The eyesight stat (382) and its effect (383) are separate slots. Replacing one leaves the
    /// other unchanged, so any combining of the two happens outside these accessors.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatEffectComponent survivorEyesightStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatEffectComponent)GetComponent(383); } }
    public bool hasSurvivorEyesightStatEffect { get { return HasComponent(383); } }

    public void AddSurvivorEyesightStatEffect(int newValue) {
        var index = 383;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatEffectComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorEyesightStatEffect(int newValue) {
        var index = 383;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorEyesightStatEffectComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorEyesightStatEffect() {
        RemoveComponent(383);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorFoodStatComponent survivorFoodStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorFoodStatComponent)GetComponent(384); } }
    public bool hasSurvivorFoodStat { get { return HasComponent(384); } }

    public void AddSurvivorFoodStat(int newValue) {
        var index = 384;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorFoodStatComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorFoodStat(int newValue) {
        var index = 384;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorFoodStatComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorFoodStat() {
        RemoveComponent(384);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorIndexComponent survivorIndex { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorIndexComponent)GetComponent(385); } }
    public bool hasSurvivorIndex { get { return HasComponent(385); } }

    public void AddSurvivorIndex(int newValue) {
        var index = 385;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIndexComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorIndex(int newValue) {
        var index = 385;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIndexComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorIndex() {
        RemoveComponent(385);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorIntelligenceStatComponent survivorIntelligenceStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorIntelligenceStatComponent)GetComponent(386); } }
    public bool hasSurvivorIntelligenceStat { get { return HasComponent(386); } }

    public void AddSurvivorIntelligenceStat(int newValue) {
        var index = 386;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIntelligenceStatComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorIntelligenceStat(int newValue) {
        var index = 386;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIntelligenceStatComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorIntelligenceStat() {
        RemoveComponent(386);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsConstructing survivorIsConstructing { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsConstructing)GetComponent(387); } }
    public bool hasSurvivorIsConstructing { get { return HasComponent(387); } }

    public void AddSurvivorIsConstructing(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = 387;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsConstructing>(index);
        component.buildingEntityId = newBuildingEntityId;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorIsConstructing(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = 387;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsConstructing>(index);
        component.buildingEntityId = newBuildingEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorIsConstructing() {
        RemoveComponent(387);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsGatheringComponent survivorIsGathering { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsGatheringComponent)GetComponent(388); } }
    public bool hasSurvivorIsGathering { get { return HasComponent(388); } }

    public void AddSurvivorIsGathering(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = 388;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsGatheringComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorIsGathering(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = 388;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsGatheringComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorIsGathering() {
        RemoveComponent(388);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsUpgradingComponent survivorIsUpgrading { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsUpgradingComponent)GetComponent(389); } }
    public bool hasSurvivorIsUpgrading { get { return HasComponent(389); } }

    public void AddSurvivorIsUpgrading(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = 389;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsUpgradingComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorIsUpgrading(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = 389;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorIsUpgradingComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorIsUpgrading() {
        RemoveComponent(389);
    }

    /// <summary>
    /// This is a flag component: its presence alone is the state, so the getter is only a has-check
    /// and there is no data to read.
    /// </summary>
    public bool isSurvivorLimitReached {
        get { return HasComponent(390); }
        set {
            // Comparing with the current state first makes a repeated set a no-op. Without it,
            // setting true twice would call AddComponent again and throw, and setting false on an
            // entity without the flag would throw in RemoveComponent.
            if (value != isSurvivorLimitReached) {
                if (value) {
                    // The same survivorLimitReachedComponent field is attached every time the flag
                    // is set. It carries no data, so nothing is written to it before adding.
                    AddComponent(390, survivorLimitReachedComponent);
                } else {
                    // Clearing the flag removes the component outright, so groups that match on it
                    // drop the entity.
                    RemoveComponent(390);
                }
            }
        }
    }

    /// <summary>
    /// Same guarded pattern as isSurvivorLimitReached: assigning the value it already has changes
    /// nothing and raises no component event.
    /// </summary>
    public bool isSurvivorLocked {
        get { return HasComponent(391); }
        set {
            if (value != isSurvivorLocked) {
                if (value) {
                    AddComponent(391, survivorLockedComponent);
                } else {
                    RemoveComponent(391);
                }
            }
        }
    }

    /// <summary>
    /// survivorMaxCount and isSurvivorLimitReached are stored separately. Replacing the count here
    /// does not set or clear the flag.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorMaxCountComponent survivorMaxCount { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorMaxCountComponent)GetComponent(392); } }
    public bool hasSurvivorMaxCount { get { return HasComponent(392); } }

    public void AddSurvivorMaxCount(int newValue) {
        var index = 392;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorMaxCountComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorMaxCount(int newValue) {
        var index = 392;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorMaxCountComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorMaxCount() {
        RemoveComponent(392);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatComponent survivorMoraleStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatComponent)GetComponent(393); } }
    public bool hasSurvivorMoraleStat { get { return HasComponent(393); } }

    public void AddSurvivorMoraleStat(int newValue) {
        var index = 393;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorMoraleStat(int newValue) {
        var index = 393;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorMoraleStat() {
        RemoveComponent(393);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatEffectComponent survivorMoraleStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatEffectComponent)GetComponent(394); } }
    public bool hasSurvivorMoraleStatEffect { get { return HasComponent(394); } }

    public void AddSurvivorMoraleStatEffect(int newValue) {
        var index = 394;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatEffectComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorMoraleStatEffect(int newValue) {
        var index = 394;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorMoraleStatEffectComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorMoraleStatEffect() {
        RemoveComponent(394);
    }

    /// <summary>
    /// Same guarded flag pattern; setting isSurvivorSaved to its current value raises no event.
    /// </summary>
    public bool isSurvivorSaved {
        get { return HasComponent(395); }
        set {
            if (value != isSurvivorSaved) {
                if (value) {
                    AddComponent(395, survivorSavedComponent);
                } else {
                    RemoveComponent(395);
                }
            }
        }
    }

    /// <summary>
    /// The skill flags at 396, 397, 398 and 402 are independent components. Nothing here keeps them
    /// consistent with each other: setting isSurvivorSkillActive does not clear
    /// isSurvivorSkillActivationPending or check isSurvivorSkillUnlocked.
    /// </summary>
    public bool isSurvivorSkillActivable {
        get { return HasComponent(396); }
        set {
            if (value != isSurvivorSkillActivable) {
                if (value) {
                    AddComponent(396, survivorSkillActivableComponent);
                } else {
                    RemoveComponent(396);
                }
            }
        }
    }

    public bool isSurvivorSkillActivationPending {
        get { return HasComponent(397); }
        set {
            if (value != isSurvivorSkillActivationPending) {
                if (value) {
                    AddComponent(397, survivorSkillActivationPendingComponent);
                } else {
                    RemoveComponent(397);
                }
            }
        }
    }

    /// <summary>
    /// Same guarded flag pattern. For example, setting true on an entity that already has the flag
    /// skips AddComponent entirely.
    /// </summary>
    public bool isSurvivorSkillActive {
        get { return HasComponent(398); }
        set {
            if (value != isSurvivorSkillActive) {
                if (value) {
                    AddComponent(398, survivorSkillActiveComponent);
                } else {
                    RemoveComponent(398);
                }
            }
        }
    }

    /// <summary>
    /// The TemplateId is stored as given. No lookup or validation of the template happens in this
    /// accessor.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillComponent survivorSkill { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillComponent)GetComponent(399); } }
    public bool hasSurvivorSkill { get { return HasComponent(399); } }

    public void AddSurvivorSkill(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = 399;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillComponent>(index);
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorSkill(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = 399;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillComponent>(index);
        component.templateId = newTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorSkill() {
        RemoveComponent(399);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillDurationComponent survivorSkillDuration { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillDurationComponent)GetComponent(400); } }
    public bool hasSurvivorSkillDuration { get { return HasComponent(400); } }

    /// <summary>
    /// Duration (400) and end tick (401) are separate components. Replacing the duration does not
    /// recompute survivorSkillEndTick, so both must be updated together where they are meant to
    /// agree.
    /// </summary>
    public void AddSurvivorSkillDuration(int newValue) {
        var index = 400;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillDurationComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorSkillDuration(int newValue) {
        var index = 400;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillDurationComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorSkillDuration() {
        RemoveComponent(400);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillEndTickComponent survivorSkillEndTick { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillEndTickComponent)GetComponent(401); } }
    public bool hasSurvivorSkillEndTick { get { return HasComponent(401); } }

    /// <summary>
    /// The end tick is a long and is stored unchanged.
    /// </summary>
    public void AddSurvivorSkillEndTick(long newValue) {
        var index = 401;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillEndTickComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorSkillEndTick(long newValue) {
        var index = 401;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSkillEndTickComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorSkillEndTick() {
        RemoveComponent(401);
    }

    public bool isSurvivorSkillUnlocked {
        get { return HasComponent(402); }
        set {
            if (value != isSurvivorSkillUnlocked) {
                if (value) {
                    AddComponent(402, survivorSkillUnlockedComponent);
                } else {
                    RemoveComponent(402);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatComponent survivorSpeedStat { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatComponent)GetComponent(403); } }
    public bool hasSurvivorSpeedStat { get { return HasComponent(403); } }

    public void AddSurvivorSpeedStat(int newValue) {
        var index = 403;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorSpeedStat(int newValue) {
        var index = 403;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorSpeedStat() {
        RemoveComponent(403);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatEffectComponent survivorSpeedStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatEffectComponent)GetComponent(404); } }
    public bool hasSurvivorSpeedStatEffect { get { return HasComponent(404); } }

    public void AddSurvivorSpeedStatEffect(int newValue) {
        var index = 404;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatEffectComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorSpeedStatEffect(int newValue) {
        var index = 404;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpeedStatEffectComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorSpeedStatEffect() {
        RemoveComponent(404);
    }

    /// <summary>
    /// The multiplier is stored as given. A value of zero or a negative value is not rejected here.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotAttackRangeMultiplierComponent survivorSpotAttackRangeMultiplier { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotAttackRangeMultiplierComponent)GetComponent(405); } }
    public bool hasSurvivorSpotAttackRangeMultiplier { get { return HasComponent(405); } }

    public void AddSurvivorSpotAttackRangeMultiplier(float newValue) {
        var index = 405;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotAttackRangeMultiplierComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorSpotAttackRangeMultiplier(float newValue) {
        var index = 405;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotAttackRangeMultiplierComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorSpotAttackRangeMultiplier() {
        RemoveComponent(405);
    }

    /// <summary>
    /// Same slot rule as the other getters: GetComponent(406) throws when the entity has no
    /// survivorSpot, and the stored object must be a SurvivorSpotComponent for the cast to succeed.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotComponent survivorSpot { get { return (TalmeRa.SurvivalCity.SVShared.Core.SurvivorSpotComponent)GetComponent(406); } }
}
