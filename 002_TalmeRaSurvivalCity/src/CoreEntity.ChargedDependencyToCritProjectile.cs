/*
 * Gives the Core entity named accessors for a run of components, so systems can read and change
 * component data through properties instead of raw CoreComponentsLookup indices. Each data
 * component gets a getter that casts the stored object, a has-check, and Add, Replace and Remove
 * methods. Add and Replace obtain an instance from CreateComponent, fill every field, then attach
 * it. Flag components appear as one bool property whose setter adds or removes the component only
 * when the requested state differs from the current one. All state lives in the entity's component
 * slots, so callers must check presence before reading a getter, adding or removing.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using SVShared = TalmeRa.SurvivalCity.SVShared;

public sealed partial class CoreEntity : Entity {

    /// <summary>
    /// Entitas RemoveComponent throws when the component is absent, so callers that are not sure
    /// ChargedDependency is present must check first.
    /// </summary>
    public void RemoveChargedDependency() {
        RemoveComponent(CoreComponentsLookup.ChargedDependency);
    }

    /// <summary>
    /// Flag property with no stored bool: the presence of the ChargedState component is the state
    /// itself, so the getter is a direct HasComponent test.
    /// </summary>
    public bool isChargedState {
        get { return HasComponent(CoreComponentsLookup.ChargedState); }
        set {
            // Comparing first makes the setter idempotent. Without it, setting true twice would
            // call AddComponent on a filled slot and throw, and setting false on an entity without
            // the flag would make RemoveComponent throw.
            if (value != isChargedState) {
                if (value) {
                    // Attaches the chargedStateComponent reference instead of calling
                    // CreateComponent, since a flag has no fields to fill.
                    AddComponent(CoreComponentsLookup.ChargedState, chargedStateComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.ChargedState);
                }
            }
        }
    }


    /// <summary>
    /// Same presence-based flag pattern as isChargedState; reading it never changes the entity.
    /// </summary>
    public bool isCharger {
        get { return HasComponent(CoreComponentsLookup.Charger); }
        set {
            // Guards against the duplicate add or missing remove that would throw; e.g. isCharger
            // = false on an entity that never had Charger does nothing.
            if (value != isCharger) {
                if (value) {
                    AddComponent(CoreComponentsLookup.Charger, chargerComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.Charger);
                }
            }
        }
    }


    /// <summary>
    /// ChargingState and ChargedState are separate flags. Nothing here clears one when the other is
    /// set, so code moving an entity from charging to charged must set both properties itself.
    /// </summary>
    public bool isChargingState {
        get { return HasComponent(CoreComponentsLookup.ChargingState); }
        set {
            // Only a real change reaches AddComponent or RemoveComponent, so the add and remove
            // events fire once per transition and not on repeated assignments.
            if (value != isChargingState) {
                if (value) {
                    AddComponent(CoreComponentsLookup.ChargingState, chargingStateComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.ChargingState);
                }
            }
        }
    }


    /// <summary>
    /// GetComponent throws when ChildOf is absent, so check hasChildOf before reading. The cast
    /// matches the type that AddChildOf and ReplaceChildOf store at this index.
    /// </summary>
    public SVShared.Core.ChildOfComponent childOf { get { return (SVShared.Core.ChildOfComponent)GetComponent(CoreComponentsLookup.ChildOf); } }
    public bool hasChildOf { get { return HasComponent(CoreComponentsLookup.ChildOf); } }

    /// <summary>
    /// Records the parent only as a CoreEntityId, not as an entity reference, so the parent has to
    /// be looked up by id wherever it is needed.
    /// </summary>
    public void AddChildOf(SVShared.CoreEntityId newParentEntityId) {
        var index = CoreComponentsLookup.ChildOf;
        // CreateComponent can hand back a pooled instance left from earlier use, which is why
        // every field is assigned before the component is attached.
        var component = CreateComponent<SVShared.Core.ChildOfComponent>(index);
        component.parentEntityId = newParentEntityId;
        // Throws if ChildOf is already present; use ReplaceChildOf to move the entity to another
        // parent.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not ChildOf is present. ReplaceComponent adds it when the slot is empty;
    /// otherwise it swaps in the new instance and raises the replaced event, so listeners see the
    /// parent change.
    /// </summary>
    public void ReplaceChildOf(SVShared.CoreEntityId newParentEntityId) {
        var index = CoreComponentsLookup.ChildOf;
        var component = CreateComponent<SVShared.Core.ChildOfComponent>(index);
        component.parentEntityId = newParentEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas returns the removed component to its pool, so a childOf reference read earlier
    /// should not be used after this call.
    /// </summary>
    public void RemoveChildOf() {
        RemoveComponent(CoreComponentsLookup.ChildOf);
    }
    /// <summary>
    /// Throws through GetComponent when no Collider is attached; hasCollider is the check to use
    /// first.
    /// </summary>
    public SVShared.Core.ColliderComponent collider { get { return (SVShared.Core.ColliderComponent)GetComponent(CoreComponentsLookup.Collider); } }
    public bool hasCollider { get { return HasComponent(CoreComponentsLookup.Collider); } }

    /// <summary>
    /// Stores the given Shape2D as the entity's collision shape. No validation of the shape happens
    /// here.
    /// </summary>
    public void AddCollider(SVShared.Shape2D newShape) {
        var index = CoreComponentsLookup.Collider;
        var component = CreateComponent<SVShared.Core.ColliderComponent>(index);
        component.shape = newShape;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this to change the shape of an entity that may already have a collider; it fires a
    /// replaced event rather than an add.
    /// </summary>
    public void ReplaceCollider(SVShared.Shape2D newShape) {
        var index = CoreComponentsLookup.Collider;
        var component = CreateComponent<SVShared.Core.ColliderComponent>(index);
        component.shape = newShape;
        ReplaceComponent(index, component);
    }

    public void RemoveCollider() {
        RemoveComponent(CoreComponentsLookup.Collider);
    }
    /// <summary>
    /// Gives read access to the build data stored by AddConstruction; it throws when Construction
    /// is absent.
    /// </summary>
    public SVShared.Core.ConstructionComponent construction { get { return (SVShared.Core.ConstructionComponent)GetComponent(CoreComponentsLookup.Construction); } }
    public bool hasConstruction { get { return HasComponent(CoreComponentsLookup.Construction); } }

    /// <summary>
    /// Records a build in progress by building id, template, class, and start and end GameTime.
    /// Nothing here checks that the end time falls after the start.
    /// </summary>
    public void AddConstruction(SVShared.BuildingId newBuildingId, SVShared.TemplateId newBuildingTemplateId, SVShared.BuildingClass newBuildingClass, TalmeRa.SurvivalCity.GameTime newBuildStartTime, TalmeRa.SurvivalCity.GameTime newBuildEndTime) {
        var index = CoreComponentsLookup.Construction;
        var component = CreateComponent<SVShared.Core.ConstructionComponent>(index);
        component.buildingId = newBuildingId;
        component.buildingTemplateId = newBuildingTemplateId;
        component.buildingClass = newBuildingClass;
        component.buildStartTime = newBuildStartTime;
        component.buildEndTime = newBuildEndTime;
        // Throws if a Construction is already attached; restarting a build on the same entity
        // needs ReplaceConstruction.
        AddComponent(index, component);
    }

    /// <summary>
    /// A fresh component replaces the old one whole, so all five values must be passed even to
    /// change one. E.g. to push back only buildEndTime, pass the current construction values for
    /// the other four.
    /// </summary>
    public void ReplaceConstruction(SVShared.BuildingId newBuildingId, SVShared.TemplateId newBuildingTemplateId, SVShared.BuildingClass newBuildingClass, TalmeRa.SurvivalCity.GameTime newBuildStartTime, TalmeRa.SurvivalCity.GameTime newBuildEndTime) {
        var index = CoreComponentsLookup.Construction;
        var component = CreateComponent<SVShared.Core.ConstructionComponent>(index);
        component.buildingId = newBuildingId;
        component.buildingTemplateId = newBuildingTemplateId;
        component.buildingClass = newBuildingClass;
        component.buildStartTime = newBuildStartTime;
        component.buildEndTime = newBuildEndTime;
        ReplaceComponent(index, component);
    }

    public void RemoveConstruction() {
        RemoveComponent(CoreComponentsLookup.Construction);
    }

    /// <summary>
    /// Independent of the Construction component. Setting this flag does not remove Construction,
    /// and removing Construction leaves this flag as it was, so code ending a build must handle
    /// both.
    /// </summary>
    public bool isConstructionFinished {
        get { return HasComponent(CoreComponentsLookup.ConstructionFinished); }
        set {
            // The guard stops a second finish signal from throwing on AddComponent and avoids
            // firing the add event twice.
            if (value != isConstructionFinished) {
                if (value) {
                    AddComponent(CoreComponentsLookup.ConstructionFinished, constructionFinishedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.ConstructionFinished);
                }
            }
        }
    }

    /// <summary>
    /// Pause is also a separate flag. The start and end times stored in Construction are not
    /// changed by pausing, so any time shift must be done with ReplaceConstruction.
    /// </summary>
    public bool isConstructionPaused {
        get { return HasComponent(CoreComponentsLookup.ConstructionPaused); }
        set {
            if (value != isConstructionPaused) {
                if (value) {
                    AddComponent(CoreComponentsLookup.ConstructionPaused, constructionPausedComponent);
                } else {
                    RemoveComponent(CoreComponentsLookup.ConstructionPaused);
                }
            }
        }
    }
    /// <summary>
    /// Reads the current count; it throws when ConsumableAmount is absent.
    /// </summary>
    public SVShared.Core.ConsumableAmountComponent consumableAmount { get { return (SVShared.Core.ConsumableAmountComponent)GetComponent(CoreComponentsLookup.ConsumableAmount); } }
    public bool hasConsumableAmount { get { return HasComponent(CoreComponentsLookup.ConsumableAmount); } }

    /// <summary>
    /// Stores the count as a plain int with no bound check against ConsumableMaxAmount or against
    /// zero, so keeping the amount within range falls to callers.
    /// </summary>
    public void AddConsumableAmount(int newValue) {
        var index = CoreComponentsLookup.ConsumableAmount;
        var component = CreateComponent<SVShared.Core.ConsumableAmountComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing a count, e.g. from 3 to 2 after a use, goes through here so the replaced event
    /// reaches listeners; editing consumableAmount.value in place would raise no event.
    /// </summary>
    public void ReplaceConsumableAmount(int newValue) {
        var index = CoreComponentsLookup.ConsumableAmount;
        var component = CreateComponent<SVShared.Core.ConsumableAmountComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveConsumableAmount() {
        RemoveComponent(CoreComponentsLookup.ConsumableAmount);
    }
    /// <summary>
    /// Throws when the entity carries no Consumable definition; check hasConsumable first.
    /// </summary>
    public SVShared.Core.ConsumableComponent consumable { get { return (SVShared.Core.ConsumableComponent)GetComponent(CoreComponentsLookup.Consumable); } }
    public bool hasConsumable { get { return HasComponent(CoreComponentsLookup.Consumable); } }

    /// <summary>
    /// The thirteen parameters map one to one onto component fields in the order given. In
    /// positional calls, the first DamageTargetType belongs to the initial hit and the second to
    /// tick damage, and swapping them still compiles.
    /// </summary>
    public void AddConsumable(SVShared.ConsumableClass newConsumableType, SVShared.PriorityType newBaitPriorityType, int newCooldown, int newDuration, float newInitialDamage, SVShared.DamageTargetType newInitialDamageTargetType, float newRadius, float newTickDamage, SVShared.DamageTargetType newTickDamageTargetType, int newTickInterval, SVShared.TemplateId newProjectileTemplateId, string newResourcePath, bool newCanDamageFlying) {
        var index = CoreComponentsLookup.Consumable;
        var component = CreateComponent<SVShared.Core.ConsumableComponent>(index);
        component.consumableType = newConsumableType;
        component.baitPriorityType = newBaitPriorityType;
        // cooldown, duration and tickInterval are ints while the damages and radius are floats; no
        // unit conversion or range check happens here.
        component.cooldown = newCooldown;
        component.duration = newDuration;
        component.initialDamage = newInitialDamage;
        component.initialDamageTargetType = newInitialDamageTargetType;
        component.radius = newRadius;
        component.tickDamage = newTickDamage;
        component.tickDamageTargetType = newTickDamageTargetType;
        component.tickInterval = newTickInterval;
        component.projectileTemplateId = newProjectileTemplateId;
        // The string is stored as given, with no check for null or empty.
        component.resourcePath = newResourcePath;
        component.canDamageFlying = newCanDamageFlying;
        AddComponent(index, component);
    }

    /// <summary>
    /// As with Add, every field is overwritten, so a change to one setting needs the other twelve
    /// read from consumable and passed back.
    /// </summary>
    public void ReplaceConsumable(SVShared.ConsumableClass newConsumableType, SVShared.PriorityType newBaitPriorityType, int newCooldown, int newDuration, float newInitialDamage, SVShared.DamageTargetType newInitialDamageTargetType, float newRadius, float newTickDamage, SVShared.DamageTargetType newTickDamageTargetType, int newTickInterval, SVShared.TemplateId newProjectileTemplateId, string newResourcePath, bool newCanDamageFlying) {
        var index = CoreComponentsLookup.Consumable;
        var component = CreateComponent<SVShared.Core.ConsumableComponent>(index);
        component.consumableType = newConsumableType;
        component.baitPriorityType = newBaitPriorityType;
        component.cooldown = newCooldown;
        component.duration = newDuration;
        component.initialDamage = newInitialDamage;
        component.initialDamageTargetType = newInitialDamageTargetType;
        component.radius = newRadius;
        component.tickDamage = newTickDamage;
        component.tickDamageTargetType = newTickDamageTargetType;
        component.tickInterval = newTickInterval;
        component.projectileTemplateId = newProjectileTemplateId;
        component.resourcePath = newResourcePath;
        component.canDamageFlying = newCanDamageFlying;
        ReplaceComponent(index, component);
    }

    public void RemoveConsumable() {
        RemoveComponent(CoreComponentsLookup.Consumable);
    }
    /// <summary>
    /// Holds a CoreEntityId linking to another entity by id, not by reference.
    /// </summary>
    public SVShared.Core.ConsumableEquippedInSlotComponent consumableEquippedInSlot { get { return (SVShared.Core.ConsumableEquippedInSlotComponent)GetComponent(CoreComponentsLookup.ConsumableEquippedInSlot); } }
    public bool hasConsumableEquippedInSlot { get { return HasComponent(CoreComponentsLookup.ConsumableEquippedInSlot); } }

    /// <summary>
    /// Throws if a link is already present; ReplaceConsumableEquippedInSlot repoints it.
    /// </summary>
    public void AddConsumableEquippedInSlot(SVShared.CoreEntityId newValue) {
        var index = CoreComponentsLookup.ConsumableEquippedInSlot;
        var component = CreateComponent<SVShared.Core.ConsumableEquippedInSlotComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceConsumableEquippedInSlot(SVShared.CoreEntityId newValue) {
        var index = CoreComponentsLookup.ConsumableEquippedInSlot;
        var component = CreateComponent<SVShared.Core.ConsumableEquippedInSlotComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveConsumableEquippedInSlot() {
        RemoveComponent(CoreComponentsLookup.ConsumableEquippedInSlot);
    }
    /// <summary>
    /// Holds the upper count as a plain int; it is not tied to ConsumableAmount by any code here.
    /// </summary>
    public SVShared.Core.ConsumableMaxAmountComponent consumableMaxAmount { get { return (SVShared.Core.ConsumableMaxAmountComponent)GetComponent(CoreComponentsLookup.ConsumableMaxAmount); } }
    public bool hasConsumableMaxAmount { get { return HasComponent(CoreComponentsLookup.ConsumableMaxAmount); } }

    public void AddConsumableMaxAmount(int newValue) {
        var index = CoreComponentsLookup.ConsumableMaxAmount;
        var component = CreateComponent<SVShared.Core.ConsumableMaxAmountComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceConsumableMaxAmount(int newValue) {
        var index = CoreComponentsLookup.ConsumableMaxAmount;
        var component = CreateComponent<SVShared.Core.ConsumableMaxAmountComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveConsumableMaxAmount() {
        RemoveComponent(CoreComponentsLookup.ConsumableMaxAmount);
    }
    /// <summary>
    /// Holds a Costs value, the same type that the Costs component stores further down, under its
    /// own index so both can coexist.
    /// </summary>
    public SVShared.Core.ConsumableNightPurchaseCosts consumableNightPurchaseCosts { get { return (SVShared.Core.ConsumableNightPurchaseCosts)GetComponent(CoreComponentsLookup.ConsumableNightPurchaseCosts); } }
    public bool hasConsumableNightPurchaseCosts { get { return HasComponent(CoreComponentsLookup.ConsumableNightPurchaseCosts); } }

    public void AddConsumableNightPurchaseCosts(SVShared.Costs newValue) {
        var index = CoreComponentsLookup.ConsumableNightPurchaseCosts;
        var component = CreateComponent<SVShared.Core.ConsumableNightPurchaseCosts>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceConsumableNightPurchaseCosts(SVShared.Costs newValue) {
        var index = CoreComponentsLookup.ConsumableNightPurchaseCosts;
        var component = CreateComponent<SVShared.Core.ConsumableNightPurchaseCosts>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveConsumableNightPurchaseCosts() {
        RemoveComponent(CoreComponentsLookup.ConsumableNightPurchaseCosts);
    }
    /// <summary>
    /// Holds a ConsumableSlotId value; it throws when ConsumableSlot is absent.
    /// </summary>
    public SVShared.Core.ConsumableSlotComponent consumableSlot { get { return (SVShared.Core.ConsumableSlotComponent)GetComponent(CoreComponentsLookup.ConsumableSlot); } }
    public bool hasConsumableSlot { get { return HasComponent(CoreComponentsLookup.ConsumableSlot); } }

    public void AddConsumableSlot(SVShared.ConsumableSlotId newValue) {
        var index = CoreComponentsLookup.ConsumableSlot;
        var component = CreateComponent<SVShared.Core.ConsumableSlotComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceConsumableSlot(SVShared.ConsumableSlotId newValue) {
        var index = CoreComponentsLookup.ConsumableSlot;
        var component = CreateComponent<SVShared.Core.ConsumableSlotComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveConsumableSlot() {
        RemoveComponent(CoreComponentsLookup.ConsumableSlot);
    }
    /// <summary>
    /// Holds an int level with no range check.
    /// </summary>
    public SVShared.Core.ConsumableSlotGrantedForLevelComponent consumableSlotGrantedForLevel { get { return (SVShared.Core.ConsumableSlotGrantedForLevelComponent)GetComponent(CoreComponentsLookup.ConsumableSlotGrantedForLevel); } }
    public bool hasConsumableSlotGrantedForLevel { get { return HasComponent(CoreComponentsLookup.ConsumableSlotGrantedForLevel); } }

    public void AddConsumableSlotGrantedForLevel(int newValue) {
        var index = CoreComponentsLookup.ConsumableSlotGrantedForLevel;
        var component = CreateComponent<SVShared.Core.ConsumableSlotGrantedForLevelComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceConsumableSlotGrantedForLevel(int newValue) {
        var index = CoreComponentsLookup.ConsumableSlotGrantedForLevel;
        var component = CreateComponent<SVShared.Core.ConsumableSlotGrantedForLevelComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveConsumableSlotGrantedForLevel() {
        RemoveComponent(CoreComponentsLookup.ConsumableSlotGrantedForLevel);
    }
    /// <summary>
    /// Holds an int index; no bounds check against any slot collection happens here.
    /// </summary>
    public SVShared.Core.ConsumableSlotsIndexComponent consumableSlotsIndex { get { return (SVShared.Core.ConsumableSlotsIndexComponent)GetComponent(CoreComponentsLookup.ConsumableSlotsIndex); } }
    public bool hasConsumableSlotsIndex { get { return HasComponent(CoreComponentsLookup.ConsumableSlotsIndex); } }

    public void AddConsumableSlotsIndex(int newValue) {
        var index = CoreComponentsLookup.ConsumableSlotsIndex;
        var component = CreateComponent<SVShared.Core.ConsumableSlotsIndexComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceConsumableSlotsIndex(int newValue) {
        var index = CoreComponentsLookup.ConsumableSlotsIndex;
        var component = CreateComponent<SVShared.Core.ConsumableSlotsIndexComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveConsumableSlotsIndex() {
        RemoveComponent(CoreComponentsLookup.ConsumableSlotsIndex);
    }
    /// <summary>
    /// Holds only a TemplateId, not the template data itself.
    /// </summary>
    public SVShared.Core.ConsumableTemplateComponent consumableTemplate { get { return (SVShared.Core.ConsumableTemplateComponent)GetComponent(CoreComponentsLookup.ConsumableTemplate); } }
    public bool hasConsumableTemplate { get { return HasComponent(CoreComponentsLookup.ConsumableTemplate); } }

    public void AddConsumableTemplate(SVShared.TemplateId newTemplateId) {
        var index = CoreComponentsLookup.ConsumableTemplate;
        var component = CreateComponent<SVShared.Core.ConsumableTemplateComponent>(index);
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    public void ReplaceConsumableTemplate(SVShared.TemplateId newTemplateId) {
        var index = CoreComponentsLookup.ConsumableTemplate;
        var component = CreateComponent<SVShared.Core.ConsumableTemplateComponent>(index);
        component.templateId = newTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveConsumableTemplate() {
        RemoveComponent(CoreComponentsLookup.ConsumableTemplate);
    }
    /// <summary>
    /// Holds an ICostField, so any implementation of that interface can be attached.
    /// </summary>
    public SVShared.Core.CostFieldComponent costField { get { return (SVShared.Core.CostFieldComponent)GetComponent(CoreComponentsLookup.CostField); } }
    public bool hasCostField { get { return HasComponent(CoreComponentsLookup.CostField); } }

    public void AddCostField(SVShared.Core.ICostField newValue) {
        var index = CoreComponentsLookup.CostField;
        var component = CreateComponent<SVShared.Core.CostFieldComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swapping to another cost field implementation goes through here so the replaced event fires.
    /// </summary>
    public void ReplaceCostField(SVShared.Core.ICostField newValue) {
        var index = CoreComponentsLookup.CostField;
        var component = CreateComponent<SVShared.Core.CostFieldComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCostField() {
        RemoveComponent(CoreComponentsLookup.CostField);
    }
    /// <summary>
    /// Throws when Costs is absent; hasCosts is the check.
    /// </summary>
    public SVShared.Core.CostsComponent costs { get { return (SVShared.Core.CostsComponent)GetComponent(CoreComponentsLookup.Costs); } }
    public bool hasCosts { get { return HasComponent(CoreComponentsLookup.Costs); } }

    public void AddCosts(SVShared.Costs newValue) {
        var index = CoreComponentsLookup.Costs;
        var component = CreateComponent<SVShared.Core.CostsComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCosts(SVShared.Costs newValue) {
        var index = CoreComponentsLookup.Costs;
        var component = CreateComponent<SVShared.Core.CostsComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCosts() {
        RemoveComponent(CoreComponentsLookup.Costs);
    }
    /// <summary>
    /// Points at a target entity by CoreEntityId.
    /// </summary>
    public SVShared.Core.CraftingStatEffectComponent craftingStatEffect { get { return (SVShared.Core.CraftingStatEffectComponent)GetComponent(CoreComponentsLookup.CraftingStatEffect); } }
    public bool hasCraftingStatEffect { get { return HasComponent(CoreComponentsLookup.CraftingStatEffect); } }

    public void AddCraftingStatEffect(SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.CraftingStatEffect;
        var component = CreateComponent<SVShared.Core.CraftingStatEffectComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceCraftingStatEffect(SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.CraftingStatEffect;
        var component = CreateComponent<SVShared.Core.CraftingStatEffectComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveCraftingStatEffect() {
        RemoveComponent(CoreComponentsLookup.CraftingStatEffect);
    }
    /// <summary>
    /// Holds a float chance with no clamping to any range here.
    /// </summary>
    public SVShared.Core.CritChanceComponent critChance { get { return (SVShared.Core.CritChanceComponent)GetComponent(CoreComponentsLookup.CritChance); } }
    public bool hasCritChance { get { return HasComponent(CoreComponentsLookup.CritChance); } }

    public void AddCritChance(float newValue) {
        var index = CoreComponentsLookup.CritChance;
        var component = CreateComponent<SVShared.Core.CritChanceComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing, e.g. from 0.1 to 0.15, raises a replaced event; assigning critChance.value
    /// directly would raise none.
    /// </summary>
    public void ReplaceCritChance(float newValue) {
        var index = CoreComponentsLookup.CritChance;
        var component = CreateComponent<SVShared.Core.CritChanceComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCritChance() {
        RemoveComponent(CoreComponentsLookup.CritChance);
    }
    /// <summary>
    /// Holds only a target entity id, like CraftingStatEffect.
    /// </summary>
    public SVShared.Core.CritChanceStatComponent critChanceStat { get { return (SVShared.Core.CritChanceStatComponent)GetComponent(CoreComponentsLookup.CritChanceStat); } }
    public bool hasCritChanceStat { get { return HasComponent(CoreComponentsLookup.CritChanceStat); } }

    public void AddCritChanceStat(SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.CritChanceStat;
        var component = CreateComponent<SVShared.Core.CritChanceStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceCritChanceStat(SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.CritChanceStat;
        var component = CreateComponent<SVShared.Core.CritChanceStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveCritChanceStat() {
        RemoveComponent(CoreComponentsLookup.CritChanceStat);
    }
    /// <summary>
    /// Holds a single float bonus, with no range check.
    /// </summary>
    public SVShared.Core.CritDamageBonusComponent critDamageBonus { get { return (SVShared.Core.CritDamageBonusComponent)GetComponent(CoreComponentsLookup.CritDamageBonus); } }
    public bool hasCritDamageBonus { get { return HasComponent(CoreComponentsLookup.CritDamageBonus); } }

    public void AddCritDamageBonus(float newValue) {
        var index = CoreComponentsLookup.CritDamageBonus;
        var component = CreateComponent<SVShared.Core.CritDamageBonusComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCritDamageBonus(float newValue) {
        var index = CoreComponentsLookup.CritDamageBonus;
        var component = CreateComponent<SVShared.Core.CritDamageBonusComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCritDamageBonus() {
        RemoveComponent(CoreComponentsLookup.CritDamageBonus);
    }
    /// <summary>
    /// Holds a target entity id for the crit damage bonus stat.
    /// </summary>
    public SVShared.Core.CritDamageBonusStatComponent critDamageBonusStat { get { return (SVShared.Core.CritDamageBonusStatComponent)GetComponent(CoreComponentsLookup.CritDamageBonusStat); } }
    public bool hasCritDamageBonusStat { get { return HasComponent(CoreComponentsLookup.CritDamageBonusStat); } }

    public void AddCritDamageBonusStat(SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.CritDamageBonusStat;
        var component = CreateComponent<SVShared.Core.CritDamageBonusStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceCritDamageBonusStat(SVShared.CoreEntityId newTarget) {
        var index = CoreComponentsLookup.CritDamageBonusStat;
        var component = CreateComponent<SVShared.Core.CritDamageBonusStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveCritDamageBonusStat() {
        RemoveComponent(CoreComponentsLookup.CritDamageBonusStat);
    }
    /// <summary>
    /// Bundles chance and multiplier in one component, whereas CritChance and CritDamageBonus each
    /// store a single float under their own index.
    /// </summary>
    public SVShared.Core.CritDamageComponent critDamage { get { return (SVShared.Core.CritDamageComponent)GetComponent(CoreComponentsLookup.CritDamage); } }
    public bool hasCritDamage { get { return HasComponent(CoreComponentsLookup.CritDamage); } }

    /// <summary>
    /// Both floats are stored as given; the chance is not clamped and the multiplier may be any
    /// value, zero or negative included.
    /// </summary>
    public void AddCritDamage(float newChance, float newMultiplier) {
        var index = CoreComponentsLookup.CritDamage;
        var component = CreateComponent<SVShared.Core.CritDamageComponent>(index);
        component.chance = newChance;
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both values must be passed even when only one changes.
    /// </summary>
    public void ReplaceCritDamage(float newChance, float newMultiplier) {
        var index = CoreComponentsLookup.CritDamage;
        var component = CreateComponent<SVShared.Core.CritDamageComponent>(index);
        component.chance = newChance;
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveCritDamage() {
        RemoveComponent(CoreComponentsLookup.CritDamage);
    }
    /// <summary>
    /// Holds only a multiplier, with no chance field.
    /// </summary>
    public SVShared.Core.CriticalHitComponent criticalHit { get { return (SVShared.Core.CriticalHitComponent)GetComponent(CoreComponentsLookup.CriticalHit); } }
    public bool hasCriticalHit { get { return HasComponent(CoreComponentsLookup.CriticalHit); } }

    /// <summary>
    /// Throws if the entity already has CriticalHit.
    /// </summary>
    public void AddCriticalHit(float newMultiplier) {
        var index = CoreComponentsLookup.CriticalHit;
        var component = CreateComponent<SVShared.Core.CriticalHitComponent>(index);
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }

    public void ReplaceCriticalHit(float newMultiplier) {
        var index = CoreComponentsLookup.CriticalHit;
        var component = CreateComponent<SVShared.Core.CriticalHitComponent>(index);
        component.multiplier = newMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveCriticalHit() {
        RemoveComponent(CoreComponentsLookup.CriticalHit);
    }
    /// <summary>
    /// Same two fields as CritDamage under a separate index, so an entity can carry both with
    /// different values.
    /// </summary>
    public SVShared.Core.CritProjectileComponent critProjectile { get { return (SVShared.Core.CritProjectileComponent)GetComponent(CoreComponentsLookup.CritProjectile); } }
    public bool hasCritProjectile { get { return HasComponent(CoreComponentsLookup.CritProjectile); } }

    /// <summary>
    /// Throws if CritProjectile is already present, because AddComponent refuses a filled slot.
    /// </summary>
    public void AddCritProjectile(float newChance, float newMultiplier) {
        var index = CoreComponentsLookup.CritProjectile;
        var component = CreateComponent<SVShared.Core.CritProjectileComponent>(index);
        component.chance = newChance;
        component.multiplier = newMultiplier;
        AddComponent(index, component);
    }
}
