/*
 * Gives the partial CoreEntity typed accessors for a run of components, grouped in pairs: some
 * carry data and some are flags with no fields. Each data component gets a typed getter, a
 * has-check, and Add, Replace and Remove methods; each flag gets one bool property that adds or
 * removes the component. Every method routes through the base Entitas.Entity API using a slot
 * index from CoreComponentsLookup. The component instance is taken from that index's pool and
 * filled before it is attached. The System.Drawing and System.Numerics imports supply RectangleF
 * and Matrix4x4 for the camera component.
 */
using System.Drawing;
using System.Numerics;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

public sealed partial class CoreEntity : Entitas.Entity
{
    /// <summary>
    /// Attaches a new AttackRangeComponent holding the given shape; in Entitas, adding a component
    /// to an entity that already has one at that index throws, so use ReplaceAttackRange when the
    /// entity may already carry it.
    /// </summary>
    public void AddAttackRange(Shape2D newShape)
    {
        // The lookup index identifies both the entity slot and the component pool, so it has to be
        // the same value passed to CreateComponent and AddComponent below.
        var index = CoreComponentsLookup.AttackRange;
        // CreateComponent hands back a pooled instance for this index when one is available, so it
        // may still hold a previous shape and must be overwritten before use.
        var component = CreateComponent<AttackRangeComponent>(index);
        component.shape = newShape;
        // Filling the component before attaching it means listeners that fire on add already see
        // the new shape, never a stale or default one.
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh component rather than editing the attached one, so the old instance can go
    /// back to the pool and replacement events can report both old and new values; if the entity
    /// has no attack range yet, ReplaceComponent simply adds it.
    /// </summary>
    public void ReplaceAttackRange(Shape2D newShape)
    {
        var index = CoreComponentsLookup.AttackRange;
        var component = CreateComponent<AttackRangeComponent>(index);
        component.shape = newShape;
        // Entitas ReplaceComponent covers both cases: with a current component it swaps it and
        // raises a replace event, without one it behaves like AddComponent.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing a component the entity does not have throws in Entitas, so guard with a has-check
    /// when presence is uncertain.
    /// </summary>
    public void RemoveAttackRange()
    {
        RemoveComponent(CoreComponentsLookup.AttackRange);
    }

    /// <summary>
    /// Direct cast of the stored component; reading it while hasAttackSpeedSlowDownEffect is false
    /// fails inside GetComponent, so check first.
    /// </summary>
    public AttackSpeedSlowDownEffectComponent attackSpeedSlowDownEffect
    {
        get { return (AttackSpeedSlowDownEffectComponent)GetComponent(CoreComponentsLookup.AttackSpeedSlowDownEffect); }
    }

    /// <summary>
    /// Presence test only; it does not look at the stored float, so an effect with value 0 still
    /// counts as present.
    /// </summary>
    public bool hasAttackSpeedSlowDownEffect
    {
        get { return HasComponent(CoreComponentsLookup.AttackSpeedSlowDownEffect); }
    }

    /// <summary>
    /// Stores the slow-down value as given, with no clamping or range check; for example 0.5f is
    /// kept as 0.5f and a negative value is kept too.
    /// </summary>
    public void AddAttackSpeedSlowDownEffect(float newValue)
    {
        var index = CoreComponentsLookup.AttackSpeedSlowDownEffect;
        var component = CreateComponent<AttackSpeedSlowDownEffectComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Like the other Replace methods, this takes a fresh or pooled instance each call instead of
    /// mutating the attached one, so code holding the previous component reference keeps seeing the
    /// old value.
    /// </summary>
    public void ReplaceAttackSpeedSlowDownEffect(float newValue)
    {
        var index = CoreComponentsLookup.AttackSpeedSlowDownEffect;
        var component = CreateComponent<AttackSpeedSlowDownEffectComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackSpeedSlowDownEffect()
    {
        RemoveComponent(CoreComponentsLookup.AttackSpeedSlowDownEffect);
    }

    /// <summary>
    /// Typed read of the tick counter component; it has the same precondition as the other getters,
    /// so the entity must have the component.
    /// </summary>
    public AutoDefendAITickComponent autoDefendAITick
    {
        get { return (AutoDefendAITickComponent)GetComponent(CoreComponentsLookup.AutoDefendAITick); }
    }

    public bool hasAutoDefendAITick
    {
        get { return HasComponent(CoreComponentsLookup.AutoDefendAITick); }
    }

    /// <summary>
    /// The int is copied straight into the component; a tick of 0 still adds the component, so
    /// callers who need "no tick" should remove it instead.
    /// </summary>
    public void AddAutoDefendAITick(int newValue)
    {
        var index = CoreComponentsLookup.AutoDefendAITick;
        var component = CreateComponent<AutoDefendAITickComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Repeated calls with the same value still go through ReplaceComponent and so still raise
    /// replace notifications, because there is no early-out when the value is unchanged.
    /// </summary>
    public void ReplaceAutoDefendAITick(int newValue)
    {
        var index = CoreComponentsLookup.AutoDefendAITick;
        var component = CreateComponent<AutoDefendAITickComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAutoDefendAITick()
    {
        RemoveComponent(CoreComponentsLookup.AutoDefendAITick);
    }

    /// <summary>
    /// Flag component with no data: the getter is just a presence test and the setter turns it on
    /// or off.
    /// </summary>
    public bool isAutoDefend
    {
        get { return HasComponent(CoreComponentsLookup.AutoDefend); }
        set
        {
            // Comparing against the current state makes the setter idempotent; assigning true when
            // the flag is already set, or false when it is already clear, does nothing, so it
            // avoids the exception Add or Remove would throw on a repeat.
            if (value != isAutoDefend)
            {
                if (value)
                {
                    // Attaches the instance held in autoDefendComponent rather than a newly
                    // created one, so flag components are not drawn from the pool here.
                    AddComponent(CoreComponentsLookup.AutoDefend, autoDefendComponent);
                }
                else
                {
                    // Reached only when the flag is currently set, so this RemoveComponent call
                    // cannot hit the missing-component case.
                    RemoveComponent(CoreComponentsLookup.AutoDefend);
                }
            }
        }
    }

    /// <summary>
    /// Same toggle pattern as isAutoDefend: setting false then true removes and re-adds the
    /// component, so observers see two changes, not zero.
    /// </summary>
    public bool isAvailableForNight
    {
        get { return HasComponent(CoreComponentsLookup.AvailableForNight); }
        set
        {
            if (value != isAvailableForNight)
            {
                if (value)
                {
                    AddComponent(CoreComponentsLookup.AvailableForNight, availableForNightComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.AvailableForNight);
                }
            }
        }
    }

    /// <summary>
    /// Getter for the mission data component; it casts without a check, so callers should test
    /// hasAvailableMission first.
    /// </summary>
    public AvailableMissionComponent availableMission
    {
        get { return (AvailableMissionComponent)GetComponent(CoreComponentsLookup.AvailableMission); }
    }

    public bool hasAvailableMission
    {
        get { return HasComponent(CoreComponentsLookup.AvailableMission); }
    }

    /// <summary>
    /// Sets all nine fields on the new component; because the instance may come from the pool, any
    /// field left unset here could keep a value from a mission previously stored in it.
    /// </summary>
    public void AddAvailableMission(GameTime newDuration, GameTime newAvailableUntil, MissionDifficultyType newDifficultyType, float newSuccessChanceBase, float newSuccessChanceForAdditionalSurvivor, float newSuccessChanceForFirstSurvivor, float newFirstSurvivorLevelBonusChance, float newSecondSurvivorLevelBonusChance, float newIntelligenceStatBonusChance)
    {
        var index = CoreComponentsLookup.AvailableMission;
        var component = CreateComponent<AvailableMissionComponent>(index);
        component.duration = newDuration;
        component.availableUntil = newAvailableUntil;
        component.difficultyType = newDifficultyType;
        component.successChanceBase = newSuccessChanceBase;
        component.successChanceForAdditionalSurvivor = newSuccessChanceForAdditionalSurvivor;
        component.successChanceForFirstSurvivor = newSuccessChanceForFirstSurvivor;
        component.firstSurvivorLevelBonusChance = newFirstSurvivorLevelBonusChance;
        component.secondSurvivorLevelBonusChance = newSecondSurvivorLevelBonusChance;
        component.intelligenceStatBonusChance = newIntelligenceStatBonusChance;
        AddComponent(index, component);
    }

    /// <summary>
    /// The arguments mirror AddAvailableMission in the same order; the eight non-GameTime
    /// parameters after the two times include six consecutive floats, so swapping two of them still
    /// compiles and silently changes the odds.
    /// </summary>
    public void ReplaceAvailableMission(GameTime newDuration, GameTime newAvailableUntil, MissionDifficultyType newDifficultyType, float newSuccessChanceBase, float newSuccessChanceForAdditionalSurvivor, float newSuccessChanceForFirstSurvivor, float newFirstSurvivorLevelBonusChance, float newSecondSurvivorLevelBonusChance, float newIntelligenceStatBonusChance)
    {
        var index = CoreComponentsLookup.AvailableMission;
        var component = CreateComponent<AvailableMissionComponent>(index);
        component.duration = newDuration;
        component.availableUntil = newAvailableUntil;
        component.difficultyType = newDifficultyType;
        component.successChanceBase = newSuccessChanceBase;
        component.successChanceForAdditionalSurvivor = newSuccessChanceForAdditionalSurvivor;
        component.successChanceForFirstSurvivor = newSuccessChanceForFirstSurvivor;
        component.firstSurvivorLevelBonusChance = newFirstSurvivorLevelBonusChance;
        component.secondSurvivorLevelBonusChance = newSecondSurvivorLevelBonusChance;
        component.intelligenceStatBonusChance = newIntelligenceStatBonusChance;
        // Even if only one chance value changed, the whole component is swapped, so reactive code
        // keyed on this component sees a replace with every field re-set.
        ReplaceComponent(index, component);
    }

    public void RemoveAvailableMission()
    {
        RemoveComponent(CoreComponentsLookup.AvailableMission);
    }

    /// <summary>
    /// Returns the component whose type field stores a PriorityType value for bait handling.
    /// </summary>
    public BaitPriorityTypeComponent baitPriorityType
    {
        get { return (BaitPriorityTypeComponent)GetComponent(CoreComponentsLookup.BaitPriorityType); }
    }

    public bool hasBaitPriorityType
    {
        get { return HasComponent(CoreComponentsLookup.BaitPriorityType); }
    }

    /// <summary>
    /// Stores the PriorityType as given, without validation; the enum value is kept even if it is
    /// not a named member.
    /// </summary>
    public void AddBaitPriorityType(PriorityType newType)
    {
        var index = CoreComponentsLookup.BaitPriorityType;
        var component = CreateComponent<BaitPriorityTypeComponent>(index);
        component.type = newType;
        AddComponent(index, component);
    }

    public void ReplaceBaitPriorityType(PriorityType newType)
    {
        var index = CoreComponentsLookup.BaitPriorityType;
        var component = CreateComponent<BaitPriorityTypeComponent>(index);
        component.type = newType;
        ReplaceComponent(index, component);
    }

    public void RemoveBaitPriorityType()
    {
        RemoveComponent(CoreComponentsLookup.BaitPriorityType);
    }

    /// <summary>
    /// Reads the component holding the id of the linked bait entity; it stores only a CoreEntityId,
    /// not a reference, so the entity it names can be gone by the time it is read.
    /// </summary>
    public BaitTargetComponent baitTarget
    {
        get { return (BaitTargetComponent)GetComponent(CoreComponentsLookup.BaitTarget); }
    }

    public bool hasBaitTarget
    {
        get { return HasComponent(CoreComponentsLookup.BaitTarget); }
    }

    /// <summary>
    /// Records an entity id only; nothing here checks that the id refers to a live entity or that
    /// the two entities differ.
    /// </summary>
    public void AddBaitTarget(CoreEntityId newBaitEntityId)
    {
        var index = CoreComponentsLookup.BaitTarget;
        var component = CreateComponent<BaitTargetComponent>(index);
        component.baitEntityId = newBaitEntityId;
        AddComponent(index, component);
    }

    public void ReplaceBaitTarget(CoreEntityId newBaitEntityId)
    {
        var index = CoreComponentsLookup.BaitTarget;
        var component = CreateComponent<BaitTargetComponent>(index);
        component.baitEntityId = newBaitEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveBaitTarget()
    {
        RemoveComponent(CoreComponentsLookup.BaitTarget);
    }

    /// <summary>
    /// Marker flag with the same compare-then-toggle setter; for example, isBandit = true on an
    /// entity that has no Bandit component calls AddComponent once, and a second true assignment is
    /// skipped.
    /// </summary>
    public bool isBandit
    {
        get { return HasComponent(CoreComponentsLookup.Bandit); }
        set
        {
            if (value != isBandit)
            {
                if (value)
                {
                    AddComponent(CoreComponentsLookup.Bandit, banditComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.Bandit);
                }
            }
        }
    }

    /// <summary>
    /// Getter for the gathering state, which holds a start time, an end time and an income value.
    /// </summary>
    public BeingGatheredComponent beingGathered
    {
        get { return (BeingGatheredComponent)GetComponent(CoreComponentsLookup.BeingGathered); }
    }

    public bool hasBeingGathered
    {
        get { return HasComponent(CoreComponentsLookup.BeingGathered); }
    }

    /// <summary>
    /// Takes start and end times as given; nothing checks that newEndTime falls after newStartTime.
    /// </summary>
    public void AddBeingGathered(GameTime newStartTime, GameTime newEndTime, Income newGatherIncome)
    {
        var index = CoreComponentsLookup.BeingGathered;
        var component = CreateComponent<BeingGatheredComponent>(index);
        component.startTime = newStartTime;
        component.endTime = newEndTime;
        component.gatherIncome = newGatherIncome;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing the component with new times restarts the stored window instead of extending it,
    /// since every field is overwritten.
    /// </summary>
    public void ReplaceBeingGathered(GameTime newStartTime, GameTime newEndTime, Income newGatherIncome)
    {
        var index = CoreComponentsLookup.BeingGathered;
        var component = CreateComponent<BeingGatheredComponent>(index);
        component.startTime = newStartTime;
        component.endTime = newEndTime;
        component.gatherIncome = newGatherIncome;
        ReplaceComponent(index, component);
    }

    public void RemoveBeingGathered()
    {
        RemoveComponent(CoreComponentsLookup.BeingGathered);
    }

    /// <summary>
    /// Exposes the component whose single field holds a BlueprintType.
    /// </summary>
    public BlueprintComponent blueprint
    {
        get { return (BlueprintComponent)GetComponent(CoreComponentsLookup.Blueprint); }
    }

    public bool hasBlueprint
    {
        get { return HasComponent(CoreComponentsLookup.Blueprint); }
    }

    public void AddBlueprint(BlueprintType newBlueprintType)
    {
        var index = CoreComponentsLookup.Blueprint;
        var component = CreateComponent<BlueprintComponent>(index);
        component.blueprintType = newBlueprintType;
        AddComponent(index, component);
    }

    public void ReplaceBlueprint(BlueprintType newBlueprintType)
    {
        var index = CoreComponentsLookup.Blueprint;
        var component = CreateComponent<BlueprintComponent>(index);
        component.blueprintType = newBlueprintType;
        ReplaceComponent(index, component);
    }

    public void RemoveBlueprint()
    {
        RemoveComponent(CoreComponentsLookup.Blueprint);
    }

    /// <summary>
    /// Typed access to the bounds component, which wraps one Bounds value.
    /// </summary>
    public BoundsComponent bounds
    {
        get { return (BoundsComponent)GetComponent(CoreComponentsLookup.Bounds); }
    }

    public bool hasBounds
    {
        get { return HasComponent(CoreComponentsLookup.Bounds); }
    }

    /// <summary>
    /// The fully qualified name fixes the parameter to the Core namespace's Bounds type even if
    /// another imported namespace also declares a type of that name.
    /// </summary>
    public void AddBounds(TalmeRa.SurvivalCity.SVShared.Core.Bounds newValue)
    {
        var index = CoreComponentsLookup.Bounds;
        var component = CreateComponent<BoundsComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBounds(TalmeRa.SurvivalCity.SVShared.Core.Bounds newValue)
    {
        var index = CoreComponentsLookup.Bounds;
        var component = CreateComponent<BoundsComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBounds()
    {
        RemoveComponent(CoreComponentsLookup.Bounds);
    }

    /// <summary>
    /// Flag property in the shared toggle style: it adds the bruteComponent instance when switched
    /// on and removes by index when switched off.
    /// </summary>
    public bool isBrute
    {
        get { return HasComponent(CoreComponentsLookup.Brute); }
        set
        {
            if (value != isBrute)
            {
                if (value)
                {
                    AddComponent(CoreComponentsLookup.Brute, bruteComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.Brute);
                }
            }
        }
    }

    /// <summary>
    /// Getter for the building component, which pairs an id with a class.
    /// </summary>
    public BuildingComponent building
    {
        get { return (BuildingComponent)GetComponent(CoreComponentsLookup.Building); }
    }

    public bool hasBuilding
    {
        get { return HasComponent(CoreComponentsLookup.Building); }
    }

    /// <summary>
    /// Both the building id and class are written in one Add, so a building component is never
    /// attached with only one of the two set.
    /// </summary>
    public void AddBuilding(BuildingId newBuildingId, BuildingClass newBuildingClass)
    {
        var index = CoreComponentsLookup.Building;
        var component = CreateComponent<BuildingComponent>(index);
        component.buildingId = newBuildingId;
        component.buildingClass = newBuildingClass;
        AddComponent(index, component);
    }

    public void ReplaceBuilding(BuildingId newBuildingId, BuildingClass newBuildingClass)
    {
        var index = CoreComponentsLookup.Building;
        var component = CreateComponent<BuildingComponent>(index);
        component.buildingId = newBuildingId;
        component.buildingClass = newBuildingClass;
        ReplaceComponent(index, component);
    }

    public void RemoveBuilding()
    {
        RemoveComponent(CoreComponentsLookup.Building);
    }

    /// <summary>
    /// Gives access to the component that wraps a single BuildingGroup value.
    /// </summary>
    public BuildingGroupComponent buildingGroup
    {
        get { return (BuildingGroupComponent)GetComponent(CoreComponentsLookup.BuildingGroup); }
    }

    public bool hasBuildingGroup
    {
        get { return HasComponent(CoreComponentsLookup.BuildingGroup); }
    }

    public void AddBuildingGroup(BuildingGroup newValue)
    {
        var index = CoreComponentsLookup.BuildingGroup;
        var component = CreateComponent<BuildingGroupComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBuildingGroup(BuildingGroup newValue)
    {
        var index = CoreComponentsLookup.BuildingGroup;
        var component = CreateComponent<BuildingGroupComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildingGroup()
    {
        RemoveComponent(CoreComponentsLookup.BuildingGroup);
    }

    /// <summary>
    /// Typed read of an int index stored on the entity; the code puts no limits on its range.
    /// </summary>
    public BuildingIndexComponent buildingIndex
    {
        get { return (BuildingIndexComponent)GetComponent(CoreComponentsLookup.BuildingIndex); }
    }

    public bool hasBuildingIndex
    {
        get { return HasComponent(CoreComponentsLookup.BuildingIndex); }
    }

    public void AddBuildingIndex(int newValue)
    {
        var index = CoreComponentsLookup.BuildingIndex;
        var component = CreateComponent<BuildingIndexComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBuildingIndex(int newValue)
    {
        var index = CoreComponentsLookup.BuildingIndex;
        var component = CreateComponent<BuildingIndexComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildingIndex()
    {
        RemoveComponent(CoreComponentsLookup.BuildingIndex);
    }

    /// <summary>
    /// Exposes the prototype component, which stores the template id under the field name
    /// buildingTemplateId.
    /// </summary>
    public BuildingPrototypeComponent buildingPrototype
    {
        get { return (BuildingPrototypeComponent)GetComponent(CoreComponentsLookup.BuildingPrototype); }
    }

    public bool hasBuildingPrototype
    {
        get { return HasComponent(CoreComponentsLookup.BuildingPrototype); }
    }

    public void AddBuildingPrototype(TemplateId newBuildingTemplateId)
    {
        var index = CoreComponentsLookup.BuildingPrototype;
        var component = CreateComponent<BuildingPrototypeComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        AddComponent(index, component);
    }

    public void ReplaceBuildingPrototype(TemplateId newBuildingTemplateId)
    {
        var index = CoreComponentsLookup.BuildingPrototype;
        var component = CreateComponent<BuildingPrototypeComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildingPrototype()
    {
        RemoveComponent(CoreComponentsLookup.BuildingPrototype);
    }

    /// <summary>
    /// Reads the grid position and rotated flag that the BuildingStateBeforeRotation component
    /// stores.
    /// </summary>
    public BuildingStateBeforeRotationComponent buildingStateBeforeRotation
    {
        get { return (BuildingStateBeforeRotationComponent)GetComponent(CoreComponentsLookup.BuildingStateBeforeRotation); }
    }

    public bool hasBuildingStateBeforeRotation
    {
        get { return HasComponent(CoreComponentsLookup.BuildingStateBeforeRotation); }
    }

    /// <summary>
    /// Stores both values together, so a later Replace or Remove acts on the pair as one unit.
    /// </summary>
    public void AddBuildingStateBeforeRotation(Int2 newGridPosition, bool newRotated)
    {
        var index = CoreComponentsLookup.BuildingStateBeforeRotation;
        var component = CreateComponent<BuildingStateBeforeRotationComponent>(index);
        component.gridPosition = newGridPosition;
        component.rotated = newRotated;
        AddComponent(index, component);
    }

    public void ReplaceBuildingStateBeforeRotation(Int2 newGridPosition, bool newRotated)
    {
        var index = CoreComponentsLookup.BuildingStateBeforeRotation;
        var component = CreateComponent<BuildingStateBeforeRotationComponent>(index);
        component.gridPosition = newGridPosition;
        component.rotated = newRotated;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildingStateBeforeRotation()
    {
        RemoveComponent(CoreComponentsLookup.BuildingStateBeforeRotation);
    }

    /// <summary>
    /// Getter for the template component; it holds a TemplateId under templateId, while the
    /// prototype component above keeps its id under buildingTemplateId.
    /// </summary>
    public BuildingTemplateComponent buildingTemplate
    {
        get { return (BuildingTemplateComponent)GetComponent(CoreComponentsLookup.BuildingTemplate); }
    }

    public bool hasBuildingTemplate
    {
        get { return HasComponent(CoreComponentsLookup.BuildingTemplate); }
    }

    public void AddBuildingTemplate(TemplateId newTemplateId)
    {
        var index = CoreComponentsLookup.BuildingTemplate;
        var component = CreateComponent<BuildingTemplateComponent>(index);
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    public void ReplaceBuildingTemplate(TemplateId newTemplateId)
    {
        var index = CoreComponentsLookup.BuildingTemplate;
        var component = CreateComponent<BuildingTemplateComponent>(index);
        component.templateId = newTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildingTemplate()
    {
        RemoveComponent(CoreComponentsLookup.BuildingTemplate);
    }

    /// <summary>
    /// Returns the component carrying one float efficiency value.
    /// </summary>
    public BuildResourceEfficiencyComponent buildResourceEfficiency
    {
        get { return (BuildResourceEfficiencyComponent)GetComponent(CoreComponentsLookup.BuildResourceEfficiency); }
    }

    public bool hasBuildResourceEfficiency
    {
        get { return HasComponent(CoreComponentsLookup.BuildResourceEfficiency); }
    }

    /// <summary>
    /// The float is stored without clamping, so values such as 0 or above 1 are kept unchanged.
    /// </summary>
    public void AddBuildResourceEfficiency(float newValue)
    {
        var index = CoreComponentsLookup.BuildResourceEfficiency;
        var component = CreateComponent<BuildResourceEfficiencyComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBuildResourceEfficiency(float newValue)
    {
        var index = CoreComponentsLookup.BuildResourceEfficiency;
        var component = CreateComponent<BuildResourceEfficiencyComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildResourceEfficiency()
    {
        RemoveComponent(CoreComponentsLookup.BuildResourceEfficiency);
    }

    /// <summary>
    /// Getter for a component that points at another entity through its target id, not one that
    /// holds a number itself.
    /// </summary>
    public BuildResourceEfficiencyStatComponent buildResourceEfficiencyStat
    {
        get { return (BuildResourceEfficiencyStatComponent)GetComponent(CoreComponentsLookup.BuildResourceEfficiencyStat); }
    }

    public bool hasBuildResourceEfficiencyStat
    {
        get { return HasComponent(CoreComponentsLookup.BuildResourceEfficiencyStat); }
    }

    /// <summary>
    /// Links this entity to the one named by newTarget; it stores the id only, so the target's
    /// lifetime is not tied to this component.
    /// </summary>
    public void AddBuildResourceEfficiencyStat(CoreEntityId newTarget)
    {
        var index = CoreComponentsLookup.BuildResourceEfficiencyStat;
        var component = CreateComponent<BuildResourceEfficiencyStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceBuildResourceEfficiencyStat(CoreEntityId newTarget)
    {
        var index = CoreComponentsLookup.BuildResourceEfficiencyStat;
        var component = CreateComponent<BuildResourceEfficiencyStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildResourceEfficiencyStat()
    {
        RemoveComponent(CoreComponentsLookup.BuildResourceEfficiencyStat);
    }

    /// <summary>
    /// Typed access to the float build speed component.
    /// </summary>
    public BuildSpeedComponent buildSpeed
    {
        get { return (BuildSpeedComponent)GetComponent(CoreComponentsLookup.BuildSpeed); }
    }

    public bool hasBuildSpeed
    {
        get { return HasComponent(CoreComponentsLookup.BuildSpeed); }
    }

    /// <summary>
    /// No range check: a speed of 0 or a negative float is stored as passed.
    /// </summary>
    public void AddBuildSpeed(float newValue)
    {
        var index = CoreComponentsLookup.BuildSpeed;
        var component = CreateComponent<BuildSpeedComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBuildSpeed(float newValue)
    {
        var index = CoreComponentsLookup.BuildSpeed;
        var component = CreateComponent<BuildSpeedComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildSpeed()
    {
        RemoveComponent(CoreComponentsLookup.BuildSpeed);
    }

    /// <summary>
    /// Like buildResourceEfficiencyStat, this component stores a target entity id rather than a
    /// speed value.
    /// </summary>
    public BuildSpeedStatComponent buildSpeedStat
    {
        get { return (BuildSpeedStatComponent)GetComponent(CoreComponentsLookup.BuildSpeedStat); }
    }

    public bool hasBuildSpeedStat
    {
        get { return HasComponent(CoreComponentsLookup.BuildSpeedStat); }
    }

    public void AddBuildSpeedStat(CoreEntityId newTarget)
    {
        var index = CoreComponentsLookup.BuildSpeedStat;
        var component = CreateComponent<BuildSpeedStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceBuildSpeedStat(CoreEntityId newTarget)
    {
        var index = CoreComponentsLookup.BuildSpeedStat;
        var component = CreateComponent<BuildSpeedStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildSpeedStat()
    {
        RemoveComponent(CoreComponentsLookup.BuildSpeedStat);
    }

    /// <summary>
    /// Getter for camera data holding a transform matrix, an orthographic size and a pixel
    /// rectangle.
    /// </summary>
    public CameraComponent camera
    {
        get { return (CameraComponent)GetComponent(CoreComponentsLookup.Camera); }
    }

    public bool hasCamera
    {
        get { return HasComponent(CoreComponentsLookup.Camera); }
    }

    /// <summary>
    /// Matrix4x4 comes from System.Numerics and RectangleF from System.Drawing; both are structs,
    /// so the stored fields hold their own copies of the values passed in.
    /// </summary>
    public void AddCamera(Matrix4x4 newTransform, float newOrthographicSize, RectangleF newPixelRect)
    {
        var index = CoreComponentsLookup.Camera;
        var component = CreateComponent<CameraComponent>(index);
        component.transform = newTransform;
        component.orthographicSize = newOrthographicSize;
        component.pixelRect = newPixelRect;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each camera update allocates or takes from the pool a new component and swaps it in, so
    /// per-frame calls go through ReplaceComponent and its replace notification every time.
    /// </summary>
    public void ReplaceCamera(Matrix4x4 newTransform, float newOrthographicSize, RectangleF newPixelRect)
    {
        var index = CoreComponentsLookup.Camera;
        var component = CreateComponent<CameraComponent>(index);
        component.transform = newTransform;
        component.orthographicSize = newOrthographicSize;
        component.pixelRect = newPixelRect;
        ReplaceComponent(index, component);
    }

    public void RemoveCamera()
    {
        RemoveComponent(CoreComponentsLookup.Camera);
    }

    /// <summary>
    /// Toggle for the Camo flag; it follows the same rule that assigning the current value is a
    /// no-op.
    /// </summary>
    public bool isCamo
    {
        get { return HasComponent(CoreComponentsLookup.Camo); }
        set
        {
            if (value != isCamo)
            {
                if (value)
                {
                    AddComponent(CoreComponentsLookup.Camo, camoComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.Camo);
                }
            }
        }
    }

    /// <summary>
    /// Flag that can be switched on and off repeatedly; each real change adds or removes the
    /// canAffordNightRestartComponent instance.
    /// </summary>
    public bool isCanAffordNightRestart
    {
        get { return HasComponent(CoreComponentsLookup.CanAffordNightRestart); }
        set
        {
            if (value != isCanAffordNightRestart)
            {
                if (value)
                {
                    AddComponent(CoreComponentsLookup.CanAffordNightRestart, canAffordNightRestartComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.CanAffordNightRestart);
                }
            }
        }
    }

    /// <summary>
    /// Presence-only flag read with HasComponent; writing it goes through the same guarded add or
    /// remove.
    /// </summary>
    public bool isCanHearNoise
    {
        get { return HasComponent(CoreComponentsLookup.CanHearNoise); }
        set
        {
            if (value != isCanHearNoise)
            {
                if (value)
                {
                    AddComponent(CoreComponentsLookup.CanHearNoise, canHearNoiseComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.CanHearNoise);
                }
            }
        }
    }

    /// <summary>
    /// Flag setter; setting it false on an entity that never had the component does nothing,
    /// instead of throwing the way RemoveComponent would.
    /// </summary>
    public bool isCanMakeNoise
    {
        get { return HasComponent(CoreComponentsLookup.CanMakeNoise); }
        set
        {
            if (value != isCanMakeNoise)
            {
                if (value)
                {
                    AddComponent(CoreComponentsLookup.CanMakeNoise, canMakeNoiseComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.CanMakeNoise);
                }
            }
        }
    }

    /// <summary>
    /// Marker for a charged attack, toggled in the same guarded way as the other flags.
    /// </summary>
    public bool isChargedAttack
    {
        get { return HasComponent(CoreComponentsLookup.ChargedAttack); }
        set
        {
            if (value != isChargedAttack)
            {
                if (value)
                {
                    AddComponent(CoreComponentsLookup.ChargedAttack, chargedAttackComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.ChargedAttack);
                }
            }
        }
    }

    /// <summary>
    /// Getter for the component that stores one CoreEntityId named entityId; it casts without a
    /// check, so test hasChargedDependency first.
    /// </summary>
    public ChargedDependencyComponent chargedDependency
    {
        get { return (ChargedDependencyComponent)GetComponent(CoreComponentsLookup.ChargedDependency); }
    }

    public bool hasChargedDependency
    {
        get { return HasComponent(CoreComponentsLookup.ChargedDependency); }
    }

    /// <summary>
    /// Stores the dependency as an entity id, so the dependent entity is found again by lookup
    /// rather than held directly.
    /// </summary>
    public void AddChargedDependency(CoreEntityId newEntityId)
    {
        var index = CoreComponentsLookup.ChargedDependency;
        var component = CreateComponent<ChargedDependencyComponent>(index);
        component.entityId = newEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// A fresh component replaces any existing dependency, or is added if there is none, so calling
    /// this is the simplest way to point it at a different entity.
    /// </summary>
    public void ReplaceChargedDependency(CoreEntityId newEntityId)
    {
        var index = CoreComponentsLookup.ChargedDependency;
        var component = CreateComponent<ChargedDependencyComponent>(index);
        component.entityId = newEntityId;
        ReplaceComponent(index, component);
    }
}
