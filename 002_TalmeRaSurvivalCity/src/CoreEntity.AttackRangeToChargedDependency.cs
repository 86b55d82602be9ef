using System.Drawing;
using System.Numerics;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

public sealed partial class CoreEntity : Entitas.Entity
{
    /// <summary>
    /// Index 29 is this component's slot in the entity's component array. Add, Replace and Remove
    /// for attack range must all use the same number, or they act on some other component. In
    /// Entitas, AddComponent throws when the slot is already filled, so use Replace when the entity
    /// may already have one.
    /// </summary>
    public void AddAttackRange(Shape2D newShape)
    {
        var index = 29;
        // CreateComponent takes an instance from the pool kept for this index, and it may still
        // hold values from an earlier use. Every field has to be assigned before the component is
        // added.
        var component = CreateComponent<AttackRangeComponent>(index);
        component.shape = newShape;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace adds the component when the entity lacks it and swaps it otherwise, so it works in
    /// either state. A fresh instance is filled instead of editing the current one in place, so
    /// replace listeners get old and new values apart and the old instance can go back to the pool.
    /// </summary>
    public void ReplaceAttackRange(Shape2D newShape)
    {
        var index = 29;
        var component = CreateComponent<AttackRangeComponent>(index);
        component.shape = newShape;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackRange()
    {
        // Entitas throws when the entity has no component in this slot, so check first wherever
        // that can happen.
        RemoveComponent(29);
    }

    public AttackSpeedSlowDownEffectComponent attackSpeedSlowDownEffect
    {
        // GetComponent throws when the slot is empty, so check hasAttackSpeedSlowDownEffect first.
        // The cast holds only while slot 30 is filled solely through these accessors.
        get { return (AttackSpeedSlowDownEffectComponent)GetComponent(30); }
    }

    public bool hasAttackSpeedSlowDownEffect
    {
        get { return HasComponent(30); }
    }

    /// <summary>
    /// The value is stored exactly as passed; no range is enforced here.
    /// </summary>
    public void AddAttackSpeedSlowDownEffect(float newValue)
    {
        var index = 30;
        var component = CreateComponent<AttackSpeedSlowDownEffectComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAttackSpeedSlowDownEffect(float newValue)
    {
        var index = 30;
        var component = CreateComponent<AttackSpeedSlowDownEffectComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackSpeedSlowDownEffect()
    {
        RemoveComponent(30);
    }

    public AutoDefendAITickComponent autoDefendAITick
    {
        get { return (AutoDefendAITickComponent)GetComponent(31); }
    }

    public bool hasAutoDefendAITick
    {
        get { return HasComponent(31); }
    }

    /// <summary>
    /// The tick count is stored as given; zero and negative values are not rejected.
    /// </summary>
    public void AddAutoDefendAITick(int newValue)
    {
        var index = 31;
        var component = CreateComponent<AutoDefendAITickComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAutoDefendAITick(int newValue)
    {
        var index = 31;
        var component = CreateComponent<AutoDefendAITickComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAutoDefendAITick()
    {
        RemoveComponent(31);
    }

    public bool isAutoDefend
    {
        // This flag component carries no data, so whether slot 32 is filled is the whole value.
        get { return HasComponent(32); }
        set
        {
            // The comparison keeps repeated sets harmless. Without it, setting true twice would
            // add to a filled slot and setting false twice would remove from an empty one, and
            // both throw.
            if (value != isAutoDefend)
            {
                if (value)
                {
                    // No new component is built here. The same autoDefendComponent object is added
                    // every time, so it must not hold per-entity data.
                    AddComponent(32, autoDefendComponent);
                }
                else
                {
                    RemoveComponent(32);
                }
            }
        }
    }

    public bool isAvailableForNight
    {
        // Same pattern as isAutoDefend, on slot 33; the guard keeps repeated sets from throwing.
        get { return HasComponent(33); }
        set
        {
            if (value != isAvailableForNight)
            {
                if (value)
                {
                    AddComponent(33, availableForNightComponent);
                }
                else
                {
                    RemoveComponent(33);
                }
            }
        }
    }

    public AvailableMissionComponent availableMission
    {
        get { return (AvailableMissionComponent)GetComponent(34); }
    }

    public bool hasAvailableMission
    {
        get { return HasComponent(34); }
    }

    /// <summary>
    /// All nine values go into one component, and there is no way to update only some of them.
    /// Callers must pass the current values for the fields they don't mean to change.
    /// </summary>
    public void AddAvailableMission(GameTime newDuration, GameTime newAvailableUntil, MissionDifficultyType newDifficultyType, float newSuccessChanceBase, float newSuccessChanceForAdditionalSurvivor, float newSuccessChanceForFirstSurvivor, float newFirstSurvivorLevelBonusChance, float newSecondSurvivorLevelBonusChance, float newIntelligenceStatBonusChance)
    {
        var index = 34;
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

    public void ReplaceAvailableMission(GameTime newDuration, GameTime newAvailableUntil, MissionDifficultyType newDifficultyType, float newSuccessChanceBase, float newSuccessChanceForAdditionalSurvivor, float newSuccessChanceForFirstSurvivor, float newFirstSurvivorLevelBonusChance, float newSecondSurvivorLevelBonusChance, float newIntelligenceStatBonusChance)
    {
        var index = 34;
        // Every field is set again because the pooled instance may still carry mission data from
        // another entity. Dropping one of these lines would leak those old values into this
        // mission.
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
        ReplaceComponent(index, component);
    }

    public void RemoveAvailableMission()
    {
        RemoveComponent(34);
    }

    public BaitPriorityTypeComponent baitPriorityType
    {
        get { return (BaitPriorityTypeComponent)GetComponent(35); }
    }

    public bool hasBaitPriorityType
    {
        get { return HasComponent(35); }
    }

    /// <summary>
    /// The priority is stored as given; this code does not check it against any other bait
    /// component.
    /// </summary>
    public void AddBaitPriorityType(PriorityType newType)
    {
        var index = 35;
        var component = CreateComponent<BaitPriorityTypeComponent>(index);
        component.type = newType;
        AddComponent(index, component);
    }

    public void ReplaceBaitPriorityType(PriorityType newType)
    {
        var index = 35;
        var component = CreateComponent<BaitPriorityTypeComponent>(index);
        component.type = newType;
        ReplaceComponent(index, component);
    }

    public void RemoveBaitPriorityType()
    {
        RemoveComponent(35);
    }

    public BaitTargetComponent baitTarget
    {
        get { return (BaitTargetComponent)GetComponent(36); }
    }

    public bool hasBaitTarget
    {
        get { return HasComponent(36); }
    }

    /// <summary>
    /// Only the id of the bait entity is kept. Nothing here checks that this entity still exists.
    /// </summary>
    public void AddBaitTarget(CoreEntityId newBaitEntityId)
    {
        var index = 36;
        var component = CreateComponent<BaitTargetComponent>(index);
        component.baitEntityId = newBaitEntityId;
        AddComponent(index, component);
    }

    public void ReplaceBaitTarget(CoreEntityId newBaitEntityId)
    {
        var index = 36;
        var component = CreateComponent<BaitTargetComponent>(index);
        component.baitEntityId = newBaitEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveBaitTarget()
    {
        RemoveComponent(36);
    }

    public bool isBandit
    {
        // Same flag pattern on slot 37. The shared banditComponent object is added, not a new one.
        get { return HasComponent(37); }
        set
        {
            if (value != isBandit)
            {
                if (value)
                {
                    AddComponent(37, banditComponent);
                }
                else
                {
                    RemoveComponent(37);
                }
            }
        }
    }

    public BeingGatheredComponent beingGathered
    {
        get { return (BeingGatheredComponent)GetComponent(38); }
    }

    public bool hasBeingGathered
    {
        get { return HasComponent(38); }
    }

    /// <summary>
    /// Start and end times are stored as given; nothing here checks that the end comes after the
    /// start.
    /// </summary>
    public void AddBeingGathered(GameTime newStartTime, GameTime newEndTime, Income newGatherIncome)
    {
        var index = 38;
        var component = CreateComponent<BeingGatheredComponent>(index);
        component.startTime = newStartTime;
        component.endTime = newEndTime;
        component.gatherIncome = newGatherIncome;
        AddComponent(index, component);
    }

    public void ReplaceBeingGathered(GameTime newStartTime, GameTime newEndTime, Income newGatherIncome)
    {
        var index = 38;
        // All three fields are reassigned so a pooled instance keeps no earlier gather income.
        var component = CreateComponent<BeingGatheredComponent>(index);
        component.startTime = newStartTime;
        component.endTime = newEndTime;
        component.gatherIncome = newGatherIncome;
        ReplaceComponent(index, component);
    }

    public void RemoveBeingGathered()
    {
        RemoveComponent(38);
    }

    public BlueprintComponent blueprint
    {
        get { return (BlueprintComponent)GetComponent(39); }
    }

    public bool hasBlueprint
    {
        get { return HasComponent(39); }
    }

    public void AddBlueprint(BlueprintType newBlueprintType)
    {
        var index = 39;
        var component = CreateComponent<BlueprintComponent>(index);
        component.blueprintType = newBlueprintType;
        AddComponent(index, component);
    }

    public void ReplaceBlueprint(BlueprintType newBlueprintType)
    {
        var index = 39;
        var component = CreateComponent<BlueprintComponent>(index);
        component.blueprintType = newBlueprintType;
        ReplaceComponent(index, component);
    }

    public void RemoveBlueprint()
    {
        RemoveComponent(39);
    }

    public BoundsComponent bounds
    {
        get { return (BoundsComponent)GetComponent(40); }
    }

    public bool hasBounds
    {
        get { return HasComponent(40); }
    }

    /// <summary>
    /// The type is fully qualified here, so this parameter always means the game's own Bounds type.
    /// </summary>
    public void AddBounds(TalmeRa.SurvivalCity.SVShared.Core.Bounds newValue)
    {
        var index = 40;
        var component = CreateComponent<BoundsComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBounds(TalmeRa.SurvivalCity.SVShared.Core.Bounds newValue)
    {
        var index = 40;
        var component = CreateComponent<BoundsComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBounds()
    {
        RemoveComponent(40);
    }

    public bool isBrute
    {
        // Same flag pattern on slot 41.
        get { return HasComponent(41); }
        set
        {
            if (value != isBrute)
            {
                if (value)
                {
                    AddComponent(41, bruteComponent);
                }
                else
                {
                    RemoveComponent(41);
                }
            }
        }
    }

    public BuildingComponent building
    {
        get { return (BuildingComponent)GetComponent(42); }
    }

    public bool hasBuilding
    {
        get { return HasComponent(42); }
    }

    /// <summary>
    /// Id and class are always set together, so replacing one means passing the other again.
    /// </summary>
    public void AddBuilding(BuildingId newBuildingId, BuildingClass newBuildingClass)
    {
        var index = 42;
        var component = CreateComponent<BuildingComponent>(index);
        component.buildingId = newBuildingId;
        component.buildingClass = newBuildingClass;
        AddComponent(index, component);
    }

    public void ReplaceBuilding(BuildingId newBuildingId, BuildingClass newBuildingClass)
    {
        var index = 42;
        // Both fields are written so a reused instance can't keep the previous building's class.
        var component = CreateComponent<BuildingComponent>(index);
        component.buildingId = newBuildingId;
        component.buildingClass = newBuildingClass;
        ReplaceComponent(index, component);
    }

    public void RemoveBuilding()
    {
        RemoveComponent(42);
    }

    public BuildingGroupComponent buildingGroup
    {
        get { return (BuildingGroupComponent)GetComponent(43); }
    }

    public bool hasBuildingGroup
    {
        get { return HasComponent(43); }
    }

    public void AddBuildingGroup(BuildingGroup newValue)
    {
        var index = 43;
        var component = CreateComponent<BuildingGroupComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBuildingGroup(BuildingGroup newValue)
    {
        var index = 43;
        var component = CreateComponent<BuildingGroupComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildingGroup()
    {
        RemoveComponent(43);
    }

    public BuildingIndexComponent buildingIndex
    {
        get { return (BuildingIndexComponent)GetComponent(44); }
    }

    public bool hasBuildingIndex
    {
        get { return HasComponent(44); }
    }

    public void AddBuildingIndex(int newValue)
    {
        var index = 44;
        var component = CreateComponent<BuildingIndexComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBuildingIndex(int newValue)
    {
        var index = 44;
        var component = CreateComponent<BuildingIndexComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildingIndex()
    {
        RemoveComponent(44);
    }

    public BuildingPrototypeComponent buildingPrototype
    {
        get { return (BuildingPrototypeComponent)GetComponent(45); }
    }

    public bool hasBuildingPrototype
    {
        get { return HasComponent(45); }
    }

    public void AddBuildingPrototype(TemplateId newBuildingTemplateId)
    {
        var index = 45;
        var component = CreateComponent<BuildingPrototypeComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        AddComponent(index, component);
    }

    public void ReplaceBuildingPrototype(TemplateId newBuildingTemplateId)
    {
        var index = 45;
        var component = CreateComponent<BuildingPrototypeComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildingPrototype()
    {
        RemoveComponent(45);
    }

    public BuildingStateBeforeRotationComponent buildingStateBeforeRotation
    {
        get { return (BuildingStateBeforeRotationComponent)GetComponent(46); }
    }

    public bool hasBuildingStateBeforeRotation
    {
        get { return HasComponent(46); }
    }

    /// <summary>
    /// The grid position and rotated flag are saved as a pair, so restoring one without the other
    /// loses the pre-rotation state.
    /// </summary>
    public void AddBuildingStateBeforeRotation(Int2 newGridPosition, bool newRotated)
    {
        var index = 46;
        var component = CreateComponent<BuildingStateBeforeRotationComponent>(index);
        component.gridPosition = newGridPosition;
        component.rotated = newRotated;
        AddComponent(index, component);
    }

    public void ReplaceBuildingStateBeforeRotation(Int2 newGridPosition, bool newRotated)
    {
        var index = 46;
        var component = CreateComponent<BuildingStateBeforeRotationComponent>(index);
        // Both values are reassigned because a pooled instance may still hold an earlier grid
        // position.
        component.gridPosition = newGridPosition;
        component.rotated = newRotated;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildingStateBeforeRotation()
    {
        RemoveComponent(46);
    }

    public BuildingTemplateComponent buildingTemplate
    {
        get { return (BuildingTemplateComponent)GetComponent(47); }
    }

    public bool hasBuildingTemplate
    {
        get { return HasComponent(47); }
    }

    public void AddBuildingTemplate(TemplateId newTemplateId)
    {
        var index = 47;
        var component = CreateComponent<BuildingTemplateComponent>(index);
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    public void ReplaceBuildingTemplate(TemplateId newTemplateId)
    {
        var index = 47;
        var component = CreateComponent<BuildingTemplateComponent>(index);
        component.templateId = newTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildingTemplate()
    {
        RemoveComponent(47);
    }

    public BuildResourceEfficiencyComponent buildResourceEfficiency
    {
        get { return (BuildResourceEfficiencyComponent)GetComponent(48); }
    }

    public bool hasBuildResourceEfficiency
    {
        get { return HasComponent(48); }
    }

    /// <summary>
    /// The efficiency is a plain float with no clamping here, so any range rule lives with the
    /// callers.
    /// </summary>
    public void AddBuildResourceEfficiency(float newValue)
    {
        var index = 48;
        var component = CreateComponent<BuildResourceEfficiencyComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBuildResourceEfficiency(float newValue)
    {
        var index = 48;
        var component = CreateComponent<BuildResourceEfficiencyComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildResourceEfficiency()
    {
        RemoveComponent(48);
    }

    public BuildResourceEfficiencyStatComponent buildResourceEfficiencyStat
    {
        get { return (BuildResourceEfficiencyStatComponent)GetComponent(49); }
    }

    public bool hasBuildResourceEfficiencyStat
    {
        get { return HasComponent(49); }
    }

    /// <summary>
    /// Only the target id is stored; the stat and the entity it names are linked by id alone.
    /// </summary>
    public void AddBuildResourceEfficiencyStat(CoreEntityId newTarget)
    {
        var index = 49;
        var component = CreateComponent<BuildResourceEfficiencyStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceBuildResourceEfficiencyStat(CoreEntityId newTarget)
    {
        var index = 49;
        var component = CreateComponent<BuildResourceEfficiencyStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildResourceEfficiencyStat()
    {
        RemoveComponent(49);
    }

    public BuildSpeedComponent buildSpeed
    {
        get { return (BuildSpeedComponent)GetComponent(50); }
    }

    public bool hasBuildSpeed
    {
        get { return HasComponent(50); }
    }

    /// <summary>
    /// The speed is stored as passed; zero or negative values are not rejected here.
    /// </summary>
    public void AddBuildSpeed(float newValue)
    {
        var index = 50;
        var component = CreateComponent<BuildSpeedComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBuildSpeed(float newValue)
    {
        var index = 50;
        var component = CreateComponent<BuildSpeedComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildSpeed()
    {
        RemoveComponent(50);
    }

    public BuildSpeedStatComponent buildSpeedStat
    {
        get { return (BuildSpeedStatComponent)GetComponent(51); }
    }

    public bool hasBuildSpeedStat
    {
        get { return HasComponent(51); }
    }

    /// <summary>
    /// As with the efficiency stat, only the id of the target entity is kept.
    /// </summary>
    public void AddBuildSpeedStat(CoreEntityId newTarget)
    {
        var index = 51;
        var component = CreateComponent<BuildSpeedStatComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceBuildSpeedStat(CoreEntityId newTarget)
    {
        var index = 51;
        var component = CreateComponent<BuildSpeedStatComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveBuildSpeedStat()
    {
        RemoveComponent(51);
    }

    public CameraComponent camera
    {
        get { return (CameraComponent)GetComponent(52); }
    }

    public bool hasCamera
    {
        get { return HasComponent(52); }
    }

    /// <summary>
    /// Matrix4x4 and RectangleF resolve through this file's usings to System.Numerics and
    /// System.Drawing, not to Unity types. Callers working with engine types must convert them
    /// first.
    /// </summary>
    public void AddCamera(Matrix4x4 newTransform, float newOrthographicSize, RectangleF newPixelRect)
    {
        var index = 52;
        var component = CreateComponent<CameraComponent>(index);
        component.transform = newTransform;
        component.orthographicSize = newOrthographicSize;
        component.pixelRect = newPixelRect;
        AddComponent(index, component);
    }

    public void ReplaceCamera(Matrix4x4 newTransform, float newOrthographicSize, RectangleF newPixelRect)
    {
        var index = 52;
        // All three camera fields are rewritten each time, so a stale pixel rect can't survive a
        // replace.
        var component = CreateComponent<CameraComponent>(index);
        component.transform = newTransform;
        component.orthographicSize = newOrthographicSize;
        component.pixelRect = newPixelRect;
        ReplaceComponent(index, component);
    }

    public void RemoveCamera()
    {
        RemoveComponent(52);
    }

    public bool isCamo
    {
        // Same flag pattern on slot 53; no data beyond presence.
        get { return HasComponent(53); }
        set
        {
            if (value != isCamo)
            {
                if (value)
                {
                    AddComponent(53, camoComponent);
                }
                else
                {
                    RemoveComponent(53);
                }
            }
        }
    }

    public bool isCanAffordNightRestart
    {
        // Same flag pattern on slot 54.
        get { return HasComponent(54); }
        set
        {
            if (value != isCanAffordNightRestart)
            {
                if (value)
                {
                    AddComponent(54, canAffordNightRestartComponent);
                }
                else
                {
                    RemoveComponent(54);
                }
            }
        }
    }

    public bool isCanHearNoise
    {
        // Same flag pattern on slot 55.
        get { return HasComponent(55); }
        set
        {
            if (value != isCanHearNoise)
            {
                if (value)
                {
                    AddComponent(55, canHearNoiseComponent);
                }
                else
                {
                    RemoveComponent(55);
                }
            }
        }
    }

    public bool isCanMakeNoise
    {
        // Same flag pattern on slot 56.
        get { return HasComponent(56); }
        set
        {
            if (value != isCanMakeNoise)
            {
                if (value)
                {
                    AddComponent(56, canMakeNoiseComponent);
                }
                else
                {
                    RemoveComponent(56);
                }
            }
        }
    }

    public bool isChargedAttack
    {
        // Same flag pattern on slot 57.
        get { return HasComponent(57); }
        set
        {
            if (value != isChargedAttack)
            {
                if (value)
                {
                    AddComponent(57, chargedAttackComponent);
                }
                else
                {
                    RemoveComponent(57);
                }
            }
        }
    }

    public ChargedDependencyComponent chargedDependency
    {
        get { return (ChargedDependencyComponent)GetComponent(58); }
    }

    public bool hasChargedDependency
    {
        get { return HasComponent(58); }
    }

    /// <summary>
    /// Only the id of the dependency is kept. This code does not check that the entity it names
    /// still exists.
    /// </summary>
    public void AddChargedDependency(CoreEntityId newEntityId)
    {
        var index = 58;
        var component = CreateComponent<ChargedDependencyComponent>(index);
        component.entityId = newEntityId;
        AddComponent(index, component);
    }

    public void ReplaceChargedDependency(CoreEntityId newEntityId)
    {
        var index = 58;
        // A fresh pooled instance gets the id before the swap, so listeners see the old and new
        // dependency apart.
        var component = CreateComponent<ChargedDependencyComponent>(index);
        component.entityId = newEntityId;
        ReplaceComponent(index, component);
    }
}
