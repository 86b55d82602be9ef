/*
 * Declares the components of an Entitas Core context, plus two plain data classes that spawn
 * components carry. Components with no fields are flags, so an entity either has them or not. The
 * others hold numbers, ticks, strings or links to other entities through CoreEntityId values.
 * Entitas code generation turns each component into entity members, and the index attributes add
 * lookups. A PrimaryEntityIndex key may belong to only one entity at a time; an EntityIndex key
 * may be shared by many. Unique components hold single context-wide values such as the tick
 * counter and the pause flag.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// A flag with no fields; it is separate from SelectableComponent, so an entity can carry
    /// either one, both or neither.
    /// </summary>
    [Core]
    public class SelectableAtNightComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SelectableComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// A flag, so Entitas generates a boolean-style member for it rather than Add, Replace and
    /// Remove calls that take values.
    /// </summary>
    [Core, GenerateStateListener, GenerateEventListener]
    public class SelectedComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SelectedLayerComponent : IComponent
    {
        /// <summary>
        /// EntityIndex lets many entities share one layer value, so a lookup by layer returns a
        /// set, which is empty when no entity has that layer.
        /// </summary>
        [EntityIndex]
        public SelectedLayerType value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Holds spawn data paired with a time; SpawnComponent holds a bare SpawnInfo with no time.
    /// </summary>
    [Core]
    public class DelayedSpawnComponent : IComponent
    {
        public SpawnTimingInfo spawnTimingInfo;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SpawnComponent : IComponent
    {
        public SpawnInfo SpawnInfo;
    }
    
    /// <summary>
    /// A plain reference type, not a component, so Entitas does not see changes to its fields. Two
    /// components that hold the same instance see each other's edits.
    /// </summary>
    public class SpawnInfo
    {
        /// <summary>
        /// A System.Numerics vector with float X and Y, not an engine-specific type.
        /// </summary>
        public Vector2 Position;
        public TemplateId unitToSpawn;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Wraps a SpawnInfo together with a long, the same type as TickComponent.CurrentTick, so the
    /// two can be compared without narrowing.
    /// </summary>
    public class SpawnTimingInfo
    {
        public SpawnInfo spawnInfo; 
        public long spawnTime;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SpawnNodeComponent : IComponent
    {
        /// <summary>
        /// Nothing in this component keeps position, angle and distanceToCenter consistent with one
        /// another, so code that changes one must update the others itself.
        /// </summary>
        public Vector2 position;
        public float angle;
        public float distanceToCenter;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SpawnNodeIndexComponent : IComponent
    {
        /// <summary>
        /// PrimaryEntityIndex allows at most one entity per int value: adding this component with a
        /// value already held by another entity makes Entitas throw, and a lookup with no match
        /// returns null.
        /// </summary>
        [PrimaryEntityIndex]
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class PriorityIndexComponent : IComponent
    {
        /// <summary>
        /// The same primary-index rule applies here: each priority value may sit on only one entity
        /// at a time.
        /// </summary>
        [PrimaryEntityIndex]
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// StatBaseComponent and StatComponent hold separate floats; this file keeps no link between
    /// them, so any relation between the two depends on the code that writes them.
    /// </summary>
    [Core]
    public class StatBaseComponent : IComponent
    {
        public float value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class StatComponent : IComponent
    {
        public float value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class StatModifierComponent : IComponent
    {
        /// <summary>
        /// Points at the affected entity by id rather than by object reference, so the modifier
        /// entity can exist before or after its target.
        /// </summary>
        public CoreEntityId target;
        public StatModifierType type;
        public float value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class StatModifierDirtyComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class InDangerComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateEventListener, GenerateStateListener]
    public class FlaggedToBeRemovedComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class MoveDelayComponent : IComponent
    {
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class MoveSpeedComponent : IComponent
    {
        public float value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Because target is a primary index, each target id can have only one move-speed stat entity;
    /// adding a second one for the same target throws.
    /// </summary>
    [Core]
    public class MoveSpeedStatComponent : IComponent
    {
        [PrimaryEntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorWalkSpeedComponent : IComponent
    {
        public float value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// The same one-entity-per-target rule as MoveSpeedStatComponent, for the survivor walk speed
    /// value.
    /// </summary>
    [Core]
    public class SurvivorWalkSpeedStatComponent : IComponent
    {
        [PrimaryEntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class TotalMoveDelayComponent : IComponent
    {
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// The class name lacks the Component suffix, which Entitas strips only when it is present, so
    /// the generated members carry the full name. playerTemplate is a primary index, so each
    /// template id may be active on one entity only.
    /// </summary>
    [Core, GenerateStateListener]
    public class ActiveSurvivor : IComponent
    {
        [PrimaryEntityIndex]
        public CoreEntityId playerTemplate;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class AssignedSurvivorComponent : IComponent
    {
        /// <summary>
        /// This index is separate from SurvivorComponent's, so the same SurvivorId can appear once
        /// here and once there without a conflict.
        /// </summary>
        [PrimaryEntityIndex]
        public SurvivorId survivorId;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class AvailableForNightComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class MercenaryComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class MercenaryHiredComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateEventListener, GenerateStateListener]
    public class StationedInSurvivorSpotComponent : IComponent
    {
        /// <summary>
        /// With spotId as a primary index, only one entity can be stationed in a given spot;
        /// stationing a second entity in an occupied spot throws until the first one's component is
        /// removed or replaced.
        /// </summary>
        [PrimaryEntityIndex, GenerateTargetListener]
        public CoreEntityId spotId;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateEventListener, GenerateStateListener]
    public class SurvivorComponent : IComponent
    {
        [PrimaryEntityIndex]
        public SurvivorId survivorId;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Unique: at most one entity in the Core context holds it, and Entitas generates context-level
    /// members to read and set it.
    /// </summary>
    [Core, Unique]
    public class SurvivorIndexComponent : IComponent
    {
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorLockedComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Another context-wide singleton value, read through the context rather than through a
    /// specific entity.
    /// </summary>
    [Core, Unique]
    public class SurvivorMaxCountComponent : IComponent
    {
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorSavedComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorStateComponent : IComponent
    {
        /// <summary>
        /// EntityIndex on the state value lets code fetch every survivor in one state in a single
        /// lookup.
        /// </summary>
        [EntityIndex]
        public SurvivorStates value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorStatusComponent : IComponent
    {
        public SurvivorStatusType value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateEventListener, GenerateStateListener]
    public class SurvivorTemplateComponent : IComponent
    {
        [PrimaryEntityIndex]
        public TemplateId templateId;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorUnlockedComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorSkillActivableComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorSkillActivationPendingComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorSkillActiveComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorSkillComponent : IComponent
    {
        public TemplateId templateId;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorSkillDurationComponent : IComponent
    {
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorSkillEndTickComponent : IComponent
    {
        public long value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorSkillUnlockedComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorTotalSkillDurationComponent : IComponent
    {
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SaveSurvivorSpotComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorCanMoveInSpotComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// A unique flag, so it works as one context-wide boolean.
    /// </summary>
    [Core, GenerateStateListener, Unique]
    public class SurvivorLimitReachedComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorSpotAttackRangeMultiplierComponent : IComponent
    {
        public float value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateEventListener, GenerateStateListener]
    public class SurvivorSpotComponent : IComponent
    {
        /// <summary>
        /// Spot ids are a primary index, so each SurvivorSpotId maps to exactly one spot entity or
        /// none.
        /// </summary>
        [PrimaryEntityIndex]
        public SurvivorSpotId spotId;
        public float viewDirection;
        public float viewAngle;
        public Vector2 viewOffset;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorSpotContainerComponent : IComponent
    {
        /// <summary>
        /// It stores Guid values, not the CoreEntityId used elsewhere in this file. Changing the
        /// list in place does not go through Replace, so Entitas groups and collectors are not told
        /// about the change.
        /// </summary>
        public List<Guid> survivorSpotEntityIds;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorSpotStateComponent : IComponent
    {
        /// <summary>
        /// EntityIndex lets code fetch every spot in a given state, for example all spots in one
        /// state at once.
        /// </summary>
        [EntityIndex]
        public SurvivorSpotStates value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorAccuracyEffectComponent : IComponent
    {
        /// <summary>
        /// target is a primary index, so a target holds at most one accuracy effect at a time.
        /// weaponEntityId has no index, so finding effects by weapon means scanning entities.
        /// </summary>
        [PrimaryEntityIndex]
        public CoreEntityId target;
        public CoreEntityId weaponEntityId;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorAccuracyComponent : IComponent
    {
        /// <summary>
        /// The survivor accuracy value, kept apart from the effect entity above and the stat entity
        /// below.
        /// </summary>
        public float value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorAccuracyStatComponent : IComponent
    {
        /// <summary>
        /// Primary index on target again: one accuracy stat entity per target.
        /// </summary>
        [PrimaryEntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorCritChanceEffectComponent : IComponent
    {
        /// <summary>
        /// The same pattern as the accuracy effect: one crit-chance effect per target, and the
        /// weapon link is not indexed.
        /// </summary>
        [PrimaryEntityIndex]
        public CoreEntityId target;
        public CoreEntityId weaponEntityId;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorCritChanceComponent : IComponent
    {
        public float value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorCritChanceStatComponent : IComponent
    {
        /// <summary>
        /// One crit-chance stat entity per target id.
        /// </summary>
        [PrimaryEntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorCritDamageBonusEffectComponent : IComponent
    {
        /// <summary>
        /// One crit-damage-bonus effect per target; the weapon id is stored but not indexed.
        /// </summary>
        [PrimaryEntityIndex]
        public CoreEntityId target;
        public CoreEntityId weaponEntityId;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorCritDamageBonusComponent : IComponent
    {
        public float value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorCritDamageBonusStatComponent : IComponent
    {
        /// <summary>
        /// One crit-damage-bonus stat entity per target id.
        /// </summary>
        [PrimaryEntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorDamageBonusComponent : IComponent
    {
        public float value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorDamageBonusStatComponent : IComponent
    {
        /// <summary>
        /// One damage-bonus stat entity per target id.
        /// </summary>
        [PrimaryEntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SurvivorDamageBonusEffectComponent : IComponent
    {
        /// <summary>
        /// One damage-bonus effect per target; it keeps the same target-and-weapon shape as the
        /// other effect components.
        /// </summary>
        [PrimaryEntityIndex]
        public CoreEntityId target;
        public CoreEntityId weaponEntityId;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class CraftingStatEffectComponent : IComponent
    {
        /// <summary>
        /// Unlike the survivor combat effects, this uses EntityIndex, so one target can have
        /// several crafting effect entities at once, and a lookup returns all of them.
        /// </summary>
        [EntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorCraftingStatComponent : IComponent
    {
        /// <summary>
        /// An int value, unlike the float accuracy, crit and damage values of survivors.
        /// </summary>
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class EyesightStatEffectComponent : IComponent
    {
        /// <summary>
        /// EntityIndex: several eyesight effects may point at the same target.
        /// </summary>
        [EntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorEyesightStatComponent : IComponent
    {
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class FoodStatEffectComponent : IComponent
    {
        /// <summary>
        /// EntityIndex: several food effects may point at the same target.
        /// </summary>
        [EntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorFoodStatComponent : IComponent
    {
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class IntelligenceStatEffectComponent : IComponent
    {
        /// <summary>
        /// EntityIndex: several intelligence effects may point at the same target.
        /// </summary>
        [EntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorIntelligenceStatComponent : IComponent
    {
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class MoraleStatEffectComponent : IComponent
    {
        /// <summary>
        /// EntityIndex: several morale effects may point at the same target.
        /// </summary>
        [EntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorMoraleStatComponent : IComponent
    {
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SpeedStatEffectComponent : IComponent
    {
        /// <summary>
        /// EntityIndex: several speed effects may point at the same target.
        /// </summary>
        [EntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorSpeedStatComponent : IComponent
    {
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class SurvivorWeaponsStatComponent : IComponent
    {
        public int value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class WeaponsStatEffectComponent : IComponent
    {
        /// <summary>
        /// EntityIndex: several weapons effects may point at the same target.
        /// </summary>
        [EntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class AimTargetableBySurvivorsComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Unlike the survivor flag above, this carries an aimTarget id of its own.
    /// </summary>
    [Core]
    public class AimTargetableByUnitsComponent : IComponent
    {
        public CoreEntityId aimTarget;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class PathfindingTargetComponent : IComponent
    {
        /// <summary>
        /// EntityIndex lets code find every entity whose pathfinding target is a given id, which is
        /// useful when that entity goes away.
        /// </summary>
        [EntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class TargetComponent : IComponent
    {
        /// <summary>
        /// EntityIndex: many entities may target the same entity, and a lookup returns all of them.
        /// </summary>
        [EntityIndex]
        public CoreEntityId entityId;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// A unique flag, so pause is a single context-wide boolean.
    /// </summary>
    [Core, Unique, GenerateStateListener]
    public class PauseComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, Unique]
    public class TickComponent : IComponent
    {
        /// <summary>
        /// A single context-wide tick counter; the long type matches the other tick fields in this
        /// file.
        /// </summary>
        public long CurrentTick;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class DestroyOnTimerFinishedComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class FinishedTimeComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class StartEndTimeComponent : IComponent
    {
        /// <summary>
        /// Nothing here requires endTick to be at or after startTick.
        /// </summary>
        public long startTick;
        public long endTick;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class TransformComponent : IComponent
    {
        public Transform2D value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class MainBuildingListenerComponent : IComponent
    {
        /// <summary>
        /// Holds a listener object on an entity; Entitas stores it but never calls it.
        /// </summary>
        public IMainBuildingListener value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class StatusEffectDurationComponent : IComponent
    {
        public long value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class StatusEffectPriorityTypeComponent : IComponent
    {
        /// <summary>
        /// Uses the same PriorityType as BaitPriorityTypeComponent, whose field is named type
        /// instead of value.
        /// </summary>
        public PriorityType value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class StatusEffectResourceComponent : IComponent
    {
        /// <summary>
        /// A string field, so it can be null or empty; readers must handle that.
        /// </summary>
        public string value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class StatusEffectTypeComponent : IComponent
    {
        public string value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class StatusEffectComponent : IComponent
    {
        /// <summary>
        /// A primary index on target allows only one status effect entity per target; adding a
        /// second one for the same target throws.
        /// </summary>
        [PrimaryEntityIndex]
        public CoreEntityId target;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class StatusEffectVisualisationComponent : IComponent
    {
        /// <summary>
        /// An EntityIndex rather than a primary index, so one target may have several
        /// visualisations, told apart by effectType.
        /// </summary>
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public string effectType;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class StunnedComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class UnitTemplateComponent : IComponent
    {
        /// <summary>
        /// EntityIndex: lookups return every unit made from one template.
        /// </summary>
        [EntityIndex]
        public TemplateId value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class BanditComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class BruteComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class EnrageComponent : IComponent
    {
        /// <summary>
        /// Besides the two multipliers, it holds a tick; EnragedComponent drops the tick, and its
        /// second multiplier is named weaponCooldownMultiplier rather than
        /// attackCooldownMultiplier.
        /// </summary>
        public long enrageTick;
        public float walkSpeedMultiplier;
        public float attackCooldownMultiplier;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class EnragedComponent : IComponent
    {
        public float walkSpeedMultiplier;
        public float weaponCooldownMultiplier;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class CamoComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class ChargedAttackComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class ChargedDependencyComponent : IComponent
    {
        /// <summary>
        /// Primary index: only one charged dependency per referenced entity id.
        /// </summary>
        [PrimaryEntityIndex]
        public CoreEntityId entityId;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class ChargedStateComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class ChargerComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class ChargingStateComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class RemainingChargeTimeComponent : IComponent
    {
        /// <summary>
        /// The remaining time is a long, like the other tick values.
        /// </summary>
        public long value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class ResetChargerComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class RemainingAccelerationToMaxSpeedTimeComponent : IComponent
    {
        public long value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class RunningStateComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class RunSpeedDependencyComponent : IComponent
    {
        /// <summary>
        /// Primary index: only one run-speed dependency per referenced entity id.
        /// </summary>
        [PrimaryEntityIndex]
        public CoreEntityId entityId;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class CrowComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class DogComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class ExploderComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class RollComponent : IComponent
    {
        public float walkSpeedMultiplier;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class FanaticComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class JumpAttackAvailableComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class JumpAttackComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Unlike the charged and run-speed dependencies, this uses EntityIndex, so many entities may
    /// depend on one entity id; the name also lacks the Component suffix.
    /// </summary>
    [Core]
    public class JumpAttackDependency : IComponent
    {
        [EntityIndex]
        public CoreEntityId entityId;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class JumpAttackEndTickComponent : IComponent
    {
        /// <summary>
        /// A long, like the other tick values in this context.
        /// </summary>
        public long value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class JumpAttackResetComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class JumpAttackTargetComponent : IComponent
    {
        /// <summary>
        /// EntityIndex: several jump attacks may share one target.
        /// </summary>
        [EntityIndex]
        public CoreEntityId value;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SpitterComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class UnitComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateStateListener]
    public class AngryComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class ZombieComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class BaitPriorityTypeComponent : IComponent
    {
        public PriorityType type;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class BaitTargetComponent : IComponent
    {
        /// <summary>
        /// EntityIndex: a lookup by bait id returns every entity drawn to that bait.
        /// </summary>
        [EntityIndex]
        public CoreEntityId baitEntityId;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class UnitBaitImmuneComponent : IComponent
    {
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class DelayedUnitGroupComponent : IComponent
    {
        /// <summary>
        /// The group id is not indexed here or in UnitGroupComponent, so nothing in this file
        /// forces group ids to be unique.
        /// </summary>
        public UnitGroupId id;
        public SpawnAreaId spawnAreaId;
        /// <summary>
        /// This field is what sets this component apart from UnitGroupComponent, which has the same
        /// id and area fields.
        /// </summary>
        public long spawnDelay;
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core, GenerateEventListener]
    public class UnitGroupComponent : IComponent
    {
        public UnitGroupId id;
        public SpawnAreaId spawnAreaId;
    }
}
