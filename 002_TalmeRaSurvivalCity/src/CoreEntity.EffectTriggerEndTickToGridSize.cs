public sealed partial class CoreEntity : Entitas.Entity {

    /// <summary>
    /// Each component here is reached by a fixed index, used again in its has, Add, Replace and
    /// Remove members. All five must use the same number, or the getter reads another slot and the
    /// cast throws InvalidCastException. Entitas GetComponent throws when the slot is empty, so
    /// check hasEffectTriggerEndTick before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.EffectTriggerEndTickComponent effectTriggerEndTick { get { return (TalmeRa.SurvivalCity.SVShared.Core.EffectTriggerEndTickComponent)GetComponent(144); } }
    public bool hasEffectTriggerEndTick { get { return HasComponent(144); } }

    /// <summary>
    /// Entitas AddComponent throws if index 144 is already present on this entity. Use
    /// ReplaceEffectTriggerEndTick when the entity may already hold the component.
    /// </summary>
    public void AddEffectTriggerEndTick(long newValue) {
        var index = 144;
        // CreateComponent may hand back a pooled instance that still holds a previous entity's
        // value. Every field must be written before the component is attached.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EffectTriggerEndTickComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace works whether or not the component is present. It adds when absent, otherwise swaps
    /// the instance and returns the old one to the pool, so keep no reference to the old component.
    /// </summary>
    public void ReplaceEffectTriggerEndTick(long newValue) {
        var index = 144;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EffectTriggerEndTickComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// RemoveComponent throws when index 144 is absent, so guard with hasEffectTriggerEndTick if
    /// unsure. The removed instance goes back to the pool and must not be read afterwards.
    /// </summary>
    public void RemoveEffectTriggerEndTick() {
        RemoveComponent(144);
    }

    /// <summary>
    /// A flag carries no data, so its presence alone means true. Reading is HasComponent(145);
    /// writing adds or removes the component.
    /// </summary>
    public bool isEffectTriggerReady {
        get { return HasComponent(145); }
        set {
            // This equality guard makes redundant writes no-ops. Without it, setting true twice
            // would throw on the second AddComponent, and setting false on an entity without the
            // flag would throw in RemoveComponent. Example: isEffectTriggerReady = true while
            // already true fires no added event.
            if (value != isEffectTriggerReady) {
                var index = 145;
                if (value) {
                    // The same effectTriggerReadyComponent instance is attached to every entity
                    // that gets this flag, rather than a pooled one from CreateComponent. It has
                    // no fields, so sharing it carries no per-entity state.
                    AddComponent(index, effectTriggerReadyComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public bool isEffectTriggerReleased {
        get { return HasComponent(146); }
        set {
            if (value != isEffectTriggerReleased) {
                var index = 146;
                if (value) {
                    AddComponent(index, effectTriggerReleasedComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same flag pattern at index 147; the guard keeps repeated sets from throwing.
    /// </summary>
    public bool isEngage {
        get { return HasComponent(147); }
        set {
            if (value != isEngage) {
                var index = 147;
                if (value) {
                    AddComponent(index, engageComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 148 is distinct from EnragedComponent at 149, and the two are separate components with
    /// different fields. An entity can hold either, both or neither.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.EnrageComponent enrage { get { return (TalmeRa.SurvivalCity.SVShared.Core.EnrageComponent)GetComponent(148); } }
    public bool hasEnrage { get { return HasComponent(148); } }

    /// <summary>
    /// All three fields are assigned because the pooled instance may carry a previous entity's
    /// enrageTick and multipliers.
    /// </summary>
    public void AddEnrage(long newEnrageTick, float newWalkSpeedMultiplier, float newAttackCooldownMultiplier) {
        var index = 148;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EnrageComponent>(index);
        component.enrageTick = newEnrageTick;
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        component.attackCooldownMultiplier = newAttackCooldownMultiplier;
        AddComponent(index, component);
    }

    public void ReplaceEnrage(long newEnrageTick, float newWalkSpeedMultiplier, float newAttackCooldownMultiplier) {
        var index = 148;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EnrageComponent>(index);
        component.enrageTick = newEnrageTick;
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        component.attackCooldownMultiplier = newAttackCooldownMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveEnrage() {
        RemoveComponent(148);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.EnragedComponent enraged { get { return (TalmeRa.SurvivalCity.SVShared.Core.EnragedComponent)GetComponent(149); } }
    public bool hasEnraged { get { return HasComponent(149); } }

    /// <summary>
    /// Uses the field name weaponCooldownMultiplier, unlike attackCooldownMultiplier on the
    /// component at 148. Callers must use the name of the component they read.
    /// </summary>
    public void AddEnraged(float newWalkSpeedMultiplier, float newWeaponCooldownMultiplier) {
        var index = 149;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EnragedComponent>(index);
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        component.weaponCooldownMultiplier = newWeaponCooldownMultiplier;
        AddComponent(index, component);
    }

    public void ReplaceEnraged(float newWalkSpeedMultiplier, float newWeaponCooldownMultiplier) {
        var index = 149;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EnragedComponent>(index);
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        component.weaponCooldownMultiplier = newWeaponCooldownMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveEnraged() {
        RemoveComponent(149);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.EntitiesAffectedByEffectComponent entitiesAffectedByEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.EntitiesAffectedByEffectComponent)GetComponent(150); } }
    public bool hasEntitiesAffectedByEffect { get { return HasComponent(150); } }

    /// <summary>
    /// The list reference itself is stored, not a copy. Adding or removing ids in the list later
    /// changes the component in place and fires no Entitas event. Call
    /// ReplaceEntitiesAffectedByEffect so groups and reactive systems see the change.
    /// </summary>
    public void AddEntitiesAffectedByEffect(System.Collections.Generic.List<TalmeRa.SurvivalCity.SVShared.CoreEntityId> newValues) {
        var index = 150;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EntitiesAffectedByEffectComponent>(index);
        component.values = newValues;
        AddComponent(index, component);
    }

    /// <summary>
    /// Passing the same list instance already stored still goes through ReplaceComponent. The
    /// pooled component from CreateComponent is a different object, so a replaced event fires.
    /// </summary>
    public void ReplaceEntitiesAffectedByEffect(System.Collections.Generic.List<TalmeRa.SurvivalCity.SVShared.CoreEntityId> newValues) {
        var index = 150;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EntitiesAffectedByEffectComponent>(index);
        component.values = newValues;
        ReplaceComponent(index, component);
    }

    public void RemoveEntitiesAffectedByEffect() {
        RemoveComponent(150);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.EquippableWeaponTypeComponent equippableWeaponType { get { return (TalmeRa.SurvivalCity.SVShared.Core.EquippableWeaponTypeComponent)GetComponent(151); } }
    public bool hasEquippableWeaponType { get { return HasComponent(151); } }

    public void AddEquippableWeaponType(TalmeRa.SurvivalCity.SVShared.WeaponType newValue) {
        var index = 151;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EquippableWeaponTypeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEquippableWeaponType(TalmeRa.SurvivalCity.SVShared.WeaponType newValue) {
        var index = 151;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EquippableWeaponTypeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEquippableWeaponType() {
        RemoveComponent(151);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.EquippedByComponent equippedBy { get { return (TalmeRa.SurvivalCity.SVShared.Core.EquippedByComponent)GetComponent(152); } }
    public bool hasEquippedBy { get { return HasComponent(152); } }

    /// <summary>
    /// Only an entity id is stored here, not an entity reference. The equipping entity can be
    /// destroyed while this id remains, so resolve the id before use.
    /// </summary>
    public void AddEquippedBy(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = 152;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EquippedByComponent>(index);
        component.entityId = newEntityId;
        AddComponent(index, component);
    }

    public void ReplaceEquippedBy(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = 152;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EquippedByComponent>(index);
        component.entityId = newEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveEquippedBy() {
        RemoveComponent(152);
    }

    /// <summary>
    /// Same flag pattern at index 153.
    /// </summary>
    public bool isEvening {
        get { return HasComponent(153); }
        set {
            if (value != isEvening) {
                var index = 153;
                if (value) {
                    AddComponent(index, eveningComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.ExperienceComponent experience { get { return (TalmeRa.SurvivalCity.SVShared.Core.ExperienceComponent)GetComponent(154); } }
    public bool hasExperience { get { return HasComponent(154); } }

    public void AddExperience(float newValue) {
        var index = 154;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ExperienceComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceExperience(float newValue) {
        var index = 154;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ExperienceComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveExperience() {
        RemoveComponent(154);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.ExperienceForFinishBuildingComponent experienceForFinishBuilding { get { return (TalmeRa.SurvivalCity.SVShared.Core.ExperienceForFinishBuildingComponent)GetComponent(155); } }
    public bool hasExperienceForFinishBuilding { get { return HasComponent(155); } }

    public void AddExperienceForFinishBuilding(float newValue) {
        var index = 155;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ExperienceForFinishBuildingComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceExperienceForFinishBuilding(float newValue) {
        var index = 155;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ExperienceForFinishBuildingComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveExperienceForFinishBuilding() {
        RemoveComponent(155);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.ExperienceOnDeathComponent experienceOnDeath { get { return (TalmeRa.SurvivalCity.SVShared.Core.ExperienceOnDeathComponent)GetComponent(156); } }
    public bool hasExperienceOnDeath { get { return HasComponent(156); } }

    /// <summary>
    /// The value here is an int, while the experience components at 154 and 155 take float.
    /// </summary>
    public void AddExperienceOnDeath(int newExperience) {
        var index = 156;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ExperienceOnDeathComponent>(index);
        component.experience = newExperience;
        AddComponent(index, component);
    }

    public void ReplaceExperienceOnDeath(int newExperience) {
        var index = 156;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ExperienceOnDeathComponent>(index);
        component.experience = newExperience;
        ReplaceComponent(index, component);
    }

    public void RemoveExperienceOnDeath() {
        RemoveComponent(156);
    }

    public bool isExploder {
        get { return HasComponent(157); }
        set {
            if (value != isExploder) {
                var index = 157;
                if (value) {
                    AddComponent(index, exploderComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.EyesightStatEffectComponent eyesightStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.EyesightStatEffectComponent)GetComponent(158); } }
    public bool hasEyesightStatEffect { get { return HasComponent(158); } }

    /// <summary>
    /// Stores only the target's id; the target entity is not touched by adding this component.
    /// </summary>
    public void AddEyesightStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 158;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EyesightStatEffectComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceEyesightStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 158;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.EyesightStatEffectComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveEyesightStatEffect() {
        RemoveComponent(158);
    }

    public bool isFanatic {
        get { return HasComponent(159); }
        set {
            if (value != isFanatic) {
                var index = 159;
                if (value) {
                    AddComponent(index, fanaticComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public bool isFinishedTime {
        get { return HasComponent(160); }
        set {
            if (value != isFinishedTime) {
                var index = 160;
                if (value) {
                    AddComponent(index, finishedTimeComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Setting this flag adds or removes the component; this member does not destroy the entity.
    /// </summary>
    public bool isFlaggedToBeRemoved {
        get { return HasComponent(161); }
        set {
            if (value != isFlaggedToBeRemoved) {
                var index = 161;
                if (value) {
                    AddComponent(index, flaggedToBeRemovedComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.FlowFieldComponent flowField { get { return (TalmeRa.SurvivalCity.SVShared.Core.FlowFieldComponent)GetComponent(162); } }
    public bool hasFlowField { get { return HasComponent(162); } }

    /// <summary>
    /// The FlowField value is assigned as given. If FlowField is a reference type, mutating it
    /// after adding fires no event; replace the component to notify groups.
    /// </summary>
    public void AddFlowField(TalmeRa.SurvivalCity.SVShared.Core.FlowField newValue) {
        var index = 162;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FlowFieldComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFlowField(TalmeRa.SurvivalCity.SVShared.Core.FlowField newValue) {
        var index = 162;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FlowFieldComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFlowField() {
        RemoveComponent(162);
    }

    /// <summary>
    /// Same flag pattern at index 163. Setting it true again while it is set does nothing and fires
    /// no second added event.
    /// </summary>
    public bool isFlowFieldDirty {
        get { return HasComponent(163); }
        set {
            if (value != isFlowFieldDirty) {
                var index = 163;
                if (value) {
                    AddComponent(index, flowFieldDirtyComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public bool isFlying {
        get { return HasComponent(164); }
        set {
            if (value != isFlying) {
                var index = 164;
                if (value) {
                    AddComponent(index, flyingComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public bool isFocus {
        get { return HasComponent(165); }
        set {
            if (value != isFocus) {
                var index = 165;
                if (value) {
                    AddComponent(index, focusComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public bool isFollowVectorField {
        get { return HasComponent(166); }
        set {
            if (value != isFollowVectorField) {
                var index = 166;
                if (value) {
                    AddComponent(index, followVectorFieldComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.FoodComponent food { get { return (TalmeRa.SurvivalCity.SVShared.Core.FoodComponent)GetComponent(167); } }
    public bool hasFood { get { return HasComponent(167); } }

    public void AddFood(int newAmount) {
        var index = 167;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FoodComponent>(index);
        component.amount = newAmount;
        AddComponent(index, component);
    }

    public void ReplaceFood(int newAmount) {
        var index = 167;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FoodComponent>(index);
        component.amount = newAmount;
        ReplaceComponent(index, component);
    }

    public void RemoveFood() {
        RemoveComponent(167);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.FoodConsumptionComponent foodConsumption { get { return (TalmeRa.SurvivalCity.SVShared.Core.FoodConsumptionComponent)GetComponent(168); } }
    public bool hasFoodConsumption { get { return HasComponent(168); } }

    public void AddFoodConsumption(int newValue) {
        var index = 168;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FoodConsumptionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFoodConsumption(int newValue) {
        var index = 168;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FoodConsumptionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFoodConsumption() {
        RemoveComponent(168);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.FoodStatEffectComponent foodStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.FoodStatEffectComponent)GetComponent(169); } }
    public bool hasFoodStatEffect { get { return HasComponent(169); } }

    /// <summary>
    /// Stores only a target id, same as the component at 158.
    /// </summary>
    public void AddFoodStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 169;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FoodStatEffectComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceFoodStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 169;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.FoodStatEffectComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveFoodStatEffect() {
        RemoveComponent(169);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.ForceComponent force { get { return (TalmeRa.SurvivalCity.SVShared.Core.ForceComponent)GetComponent(170); } }
    public bool hasForce { get { return HasComponent(170); } }

    /// <summary>
    /// Vector2 is a value type, so the component keeps its own copy of the force.
    /// </summary>
    public void AddForce(System.Numerics.Vector2 newValue) {
        var index = 170;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ForceComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceForce(System.Numerics.Vector2 newValue) {
        var index = 170;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ForceComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveForce() {
        RemoveComponent(170);
    }

    public bool isForecastWeather {
        get { return HasComponent(171); }
        set {
            if (value != isForecastWeather) {
                var index = 171;
                if (value) {
                    AddComponent(index, forecastWeatherComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public bool isFreezeTime {
        get { return HasComponent(172); }
        set {
            if (value != isFreezeTime) {
                var index = 172;
                if (value) {
                    AddComponent(index, freezeTimeComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.GameBoardComponent gameBoard { get { return (TalmeRa.SurvivalCity.SVShared.Core.GameBoardComponent)GetComponent(173); } }
    public bool hasGameBoard { get { return HasComponent(173); } }

    /// <summary>
    /// Transform and grid size are set together because a pooled instance could otherwise keep a
    /// stale gridSize next to a new transform.
    /// </summary>
    public void AddGameBoard(System.Numerics.Matrix4x4 newTransform, Int2 newGridSize) {
        var index = 173;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GameBoardComponent>(index);
        component.transform = newTransform;
        component.gridSize = newGridSize;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace swaps both fields at once. To change only one of them, pass the current value of the
    /// other, for example gameBoard.gridSize.
    /// </summary>
    public void ReplaceGameBoard(System.Numerics.Matrix4x4 newTransform, Int2 newGridSize) {
        var index = 173;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GameBoardComponent>(index);
        component.transform = newTransform;
        component.gridSize = newGridSize;
        ReplaceComponent(index, component);
    }

    public void RemoveGameBoard() {
        RemoveComponent(173);
    }

    public bool isGameOver {
        get { return HasComponent(174); }
        set {
            if (value != isGameOver) {
                var index = 174;
                if (value) {
                    AddComponent(index, gameOverComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.GameTimeComponent gameTime { get { return (TalmeRa.SurvivalCity.SVShared.Core.GameTimeComponent)GetComponent(175); } }
    public bool hasGameTime { get { return HasComponent(175); } }

    /// <summary>
    /// Assigned as given. If GameTime is a reference type, later changes to it are not reported
    /// unless the component is replaced.
    /// </summary>
    public void AddGameTime(TalmeRa.SurvivalCity.GameTime newValue) {
        var index = 175;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GameTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGameTime(TalmeRa.SurvivalCity.GameTime newValue) {
        var index = 175;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GameTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGameTime() {
        RemoveComponent(175);
    }

    public bool isGatherableRequirementFulfilled {
        get { return HasComponent(176); }
        set {
            if (value != isGatherableRequirementFulfilled) {
                var index = 176;
                if (value) {
                    AddComponent(index, gatherableRequirementFulfilledComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public bool isGatherableResource {
        get { return HasComponent(177); }
        set {
            if (value != isGatherableResource) {
                var index = 177;
                if (value) {
                    AddComponent(index, gatherableResourceComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public bool isGatherResourceFinished {
        get { return HasComponent(178); }
        set {
            if (value != isGatherResourceFinished) {
                var index = 178;
                if (value) {
                    AddComponent(index, gatherResourceFinishedComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same flag pattern at index 179.
    /// </summary>
    public bool isGatherResourcePaused {
        get { return HasComponent(179); }
        set {
            if (value != isGatherResourcePaused) {
                var index = 179;
                if (value) {
                    AddComponent(index, gatherResourcePausedComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.GemComponent gem { get { return (TalmeRa.SurvivalCity.SVShared.Core.GemComponent)GetComponent(180); } }
    public bool hasGem { get { return HasComponent(180); } }

    /// <summary>
    /// The amount is stored as an int, and no range is checked here. A negative amount is accepted
    /// as given.
    /// </summary>
    public void AddGem(int newAmount) {
        var index = 180;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GemComponent>(index);
        component.amount = newAmount;
        AddComponent(index, component);
    }

    public void ReplaceGem(int newAmount) {
        var index = 180;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GemComponent>(index);
        component.amount = newAmount;
        ReplaceComponent(index, component);
    }

    public void RemoveGem() {
        RemoveComponent(180);
    }

    public TalmeRa.SurvivalCity.SVShared.Core.GoldComponent gold { get { return (TalmeRa.SurvivalCity.SVShared.Core.GoldComponent)GetComponent(181); } }
    public bool hasGold { get { return HasComponent(181); } }

    /// <summary>
    /// Same as gem at 180: no range check here, so any int, including a negative one, is stored.
    /// </summary>
    public void AddGold(int newAmount) {
        var index = 181;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GoldComponent>(index);
        component.amount = newAmount;
        AddComponent(index, component);
    }

    public void ReplaceGold(int newAmount) {
        var index = 181;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GoldComponent>(index);
        component.amount = newAmount;
        ReplaceComponent(index, component);
    }

    public void RemoveGold() {
        RemoveComponent(181);
    }

    /// <summary>
    /// Same flag pattern at index 182.
    /// </summary>
    public bool isGridLocked {
        get { return HasComponent(182); }
        set {
            if (value != isGridLocked) {
                var index = 182;
                if (value) {
                    AddComponent(index, gridLockedComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public bool isGridMovable {
        get { return HasComponent(183); }
        set {
            if (value != isGridMovable) {
                var index = 183;
                if (value) {
                    AddComponent(index, gridMovableComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.GridPositionComponent gridPosition { get { return (TalmeRa.SurvivalCity.SVShared.Core.GridPositionComponent)GetComponent(184); } }
    public bool hasGridPosition { get { return HasComponent(184); } }

    /// <summary>
    /// Int2 is passed by value and assigned directly; no bounds check against the game board grid
    /// size happens here.
    /// </summary>
    public void AddGridPosition(Int2 newValue) {
        var index = 184;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GridPositionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGridPosition(Int2 newValue) {
        var index = 184;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GridPositionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGridPosition() {
        RemoveComponent(184);
    }

    public bool isGridRotatable {
        get { return HasComponent(185); }
        set {
            if (value != isGridRotatable) {
                var index = 185;
                if (value) {
                    AddComponent(index, gridRotatableComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Core.GridSizeComponent gridSize { get { return (TalmeRa.SurvivalCity.SVShared.Core.GridSizeComponent)GetComponent(186); } }
    public bool hasGridSize { get { return HasComponent(186); } }

    /// <summary>
    /// Add throws if index 186 is already present on this entity.
    /// </summary>
    public void AddGridSize(Int2 newValue) {
        var index = 186;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GridSizeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }
}
