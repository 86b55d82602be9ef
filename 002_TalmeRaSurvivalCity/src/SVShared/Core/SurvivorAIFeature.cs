/*
 * Builds the survivor aiming behaviour from reactive systems that share the AimTarget component.
 * Each tick, survivors take focus units or the nearest unit in range as aim targets, and lose
 * targets that are gone, lack a hitbox or have left their attack range. Other systems drop the aim
 * target when the survivor or its target dies. Stationed survivors that get a weapon, lose their
 * aim target or are attacked look for a "revenge" target: a unit whose target is their spot or
 * their spot's building. Removing an aim target makes a stationed survivor re-enter a group, which
 * lets the lost-target system react to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorAIFeature : Feature
    {
        /// <summary>
        /// A Feature executes its systems in the order they are added. Within a tick, focus aiming
        /// therefore runs before nearest-unit targeting, which only handles survivors still without
        /// an aim target, and the out-of-range check runs after both.
        /// </summary>
        public SurvivorAIFeature(CoreContext coreContext, IQuadTreeService quadTreeService,
            IAimCalculationService aimCalculationService)
        {
            Add(new SurvivorStatusIsAvailableOnOnMissionRemovedSystem(coreContext));
            Add(new SurvivorsAimAtFocusUnitInRangeSystem(coreContext));
            Add(new SurvivorTargetsUnitsInRangeSystem(coreContext, quadTreeService));
            Add(new SurvivorsStopAimingWhenDeadSystem(coreContext));
            Add(new SurvivorsStopAimingAtDeadUnitsSystem(coreContext));
            Add(new SurvivorsStopAimingAtUnitsOutOfRangeTickSystem(coreContext, aimCalculationService));
            Add(new SurvivorsWithoutAimTargetAimAtUnitWithThatSurvivorAsTargetSystem(coreContext, aimCalculationService));
            Add(new SurvivorsThatLooseAimTargetAimAtUnitThatTargetsThemSystem(coreContext, aimCalculationService));
            Add(new SurvivorsWithNewWeaponsAndWithoutAimTargetAimAtUnitThatTargetsThemSystem(coreContext, aimCalculationService));
        }
    }

    /// <summary>
    /// On each tick, every living survivor that is available for the night and has no move delay
    /// aims at the first focus unit whose hitbox overlaps its attack range, replacing any earlier
    /// aim target.
    /// </summary>
    public class SurvivorsAimAtFocusUnitInRangeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;

        private IGroup<CoreEntity> survivorGroup;
        private IGroup<CoreEntity> unitGroup;

        public SurvivorsAimAtFocusUnitInRangeSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            survivorGroup = coreContext.GetGroup(
                CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.Transform, CoreMatcher.AttackRange, CoreMatcher.AvailableForNight)
                    .NoneOf(CoreMatcher.Dead, CoreMatcher.MoveDelay));
            unitGroup = coreContext.GetGroup(CoreMatcher
                .AllOf(CoreMatcher.Unit, CoreMatcher.Focus, CoreMatcher.Hitbox, CoreMatcher.Transform)
                .NoneOf(CoreMatcher.Dead));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // The tick entities are only the trigger; Execute ignores their contents.
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            CoreEntity[] unitEntities = unitGroup.GetEntities();
            // When there are no focus units, the method returns before touching any survivor, so
            // existing aim targets stay as they are.
            if (unitEntities.Count() == 0)
            {
                return;
            }

            CoreEntity[] survivorEntities = survivorGroup.GetEntities();

            foreach (var survivorEntity in survivorEntities)
            {
                foreach (var unitEntity in unitEntities)
                {
                    // The weapon depends only on the survivor, so this lookup gives the same
                    // result for every unit. A survivor without a weapon skips the flying check
                    // and may aim at flying focus units.
                    CoreEntity weaponEntity = coreContext.GetEntityWithEquippedBy(survivorEntity.id.value);
                    if (weaponEntity != null && unitEntity.isFlying && !weaponEntity.weapon.projectileInfo.damageInfo.canDamageFlying)
                    {
                        continue;
                    }

                    // The first overlapping unit in group order wins because of the break, not the
                    // nearest one.
                    if (survivorEntity.attackRange.shape.Overlaps(unitEntity.hitbox.shape))
                    {
                        survivorEntity.ReplaceAimTarget(unitEntity.id.value);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// When a unit becomes dead, every survivor aiming at that unit's id loses its aim target.
    /// </summary>
    public class SurvivorsStopAimingAtDeadUnitsSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> survivorGroup;

        public SurvivorsStopAimingAtDeadUnitsSystem(CoreContext coreContext) : base(coreContext)
        {
            survivorGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.AimTarget));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.Dead));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Filter re-checks the components because they can change between collection and
            // execution; the id is needed for the comparison below.
            return entity.isUnit && entity.isDead && entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            CoreEntity[] survivorEntities = survivorGroup.GetEntities();

            foreach (var entity in entities)
            {
                foreach (var survivorEntity in survivorEntities)
                {
                    // The survivor array is a snapshot, so the aim target is re-checked before it
                    // is read or removed.
                    if (survivorEntity.hasAimTarget && survivorEntity.aimTarget.entityId == entity.id.value)
                    {
                        survivorEntity.RemoveAimTarget();
                    }
                }
            }
        }
    }

    /// <summary>
    /// On each tick, aim targets are dropped when the target entity is gone, has no hitbox or no
    /// longer overlaps the attack range. A stationed survivor keeps an out-of-range target that
    /// attacks its spot or its spot's building from a valid revenge direction.
    /// </summary>
    public class SurvivorsStopAimingAtUnitsOutOfRangeTickSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IAimCalculationService aimCalculationService;

        private IGroup<CoreEntity> group;

        public SurvivorsStopAimingAtUnitsOutOfRangeTickSystem(CoreContext coreContext,
            IAimCalculationService aimCalculationService) : base(coreContext)
        {
            context = coreContext;
            this.aimCalculationService = aimCalculationService;
            group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.AttackRange,
                CoreMatcher.AimTarget));
        }
        
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            CoreEntity[] entities = group.GetEntities();
            foreach (CoreEntity entity in entities)
            {
                AimTargetComponent aimTargetComponent = entity.aimTarget;
                CoreEntity entityWithId =
                    context.GetEntityWithId(aimTargetComponent.entityId);
                // A null result means no entity currently carries the aimed-at id.
                if (entityWithId == null)
                {
                    //if the target has no id anymore we can just stop aiming
                    entity.RemoveAimTarget();
                    continue;
                }

                // The range test at the end needs the target's hitbox, so a target without one is
                // dropped here.
                if (!entityWithId.hasHitbox)
                {
                    entity.RemoveAimTarget();
                    continue;
                }

                // Revenge exemption: if the target unit's target is this survivor's spot and the
                // service accepts the direction, the aim target is kept even when the unit is out
                // of range.
                if (entity.hasStationedInSurvivorSpot && entityWithId.hasTarget)
                {
                    CoreEntity entityWithStationedInSurvivorSpot = entity;
                    if (entityWithStationedInSurvivorSpot.stationedInSurvivorSpot.spotId == entityWithId.target.entityId && aimCalculationService.IsValidRevengeDirection(entityWithStationedInSurvivorSpot, entityWithId))
                    {
                        continue;
                    }

                    // Second revenge case: the unit targets the building that owns the spot. If
                    // the spot entity is missing, only the range test below decides.
                    CoreEntity survivorSpotEntity = context.GetEntityWithId(entity.stationedInSurvivorSpot.spotId);
                    if (survivorSpotEntity != null)
                    {
                        CoreEntity buildingEntity =
                            context.GetEntityWithBuilding(survivorSpotEntity.partOfBuilding.buildingId);

                        if (buildingEntity != null && buildingEntity.id.value == entityWithId.target.entityId && aimCalculationService.IsValidRevengeDirection(entityWithStationedInSurvivorSpot, entityWithId))
                        {
                            continue;
                        }
                    }
                }

                // Reached when neither exemption applied. Overlap of attack range and hitbox is
                // the ordinary keep condition.
                if (!entity.attackRange.shape.Overlaps(entityWithId.hitbox.shape))
                {
                    entity.RemoveAimTarget();
                }
            }
        }
    }

    public class SurvivorsStopAimingWhenDeadSystem : ReactiveSystem<CoreEntity>
    {
        public SurvivorsStopAimingWhenDeadSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Dead);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only dead survivors that still have an aim target are handled, so RemoveAimTarget
            // always has a component to remove.
            return entity.hasSurvivor && entity.isDead && entity.hasAimTarget;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveAimTarget();
            }
        }
    }

    public class SurvivorStatusIsAvailableOnOnMissionRemovedSystem : ReactiveSystem<CoreEntity>
    {
        public SurvivorStatusIsAvailableOnOnMissionRemovedSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.OnMission.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Filter requires OnMission to be absent at execution time, so an entity that had it
            // added back before this ran keeps its status.
            return entity.hasSurvivor && !entity.hasOnMission;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.ReplaceSurvivorStatus(SurvivorStatusType.Available);
            }
        }
    }

    /// <summary>
    /// A stationed, living survivor left without an aim target looks first for units targeting its
    /// spot, then for units targeting its spot's building, and aims at the first one FindValidUnit
    /// accepts.
    /// </summary>
    public class SurvivorsThatLooseAimTargetAimAtUnitThatTargetsThemSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IAimCalculationService aimCalculationService;

        public SurvivorsThatLooseAimTargetAimAtUnitThatTargetsThemSystem(CoreContext coreContext,
            IAimCalculationService aimCalculationService) : base(coreContext)
        {
            context = coreContext;
            this.aimCalculationService = aimCalculationService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // The collector fires when an entity enters this group. That includes a stationed
            // survivor losing its aim target, so this system follows any system that removes
            // AimTarget.
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.StationedInSurvivorSpot)
                .NoneOf(CoreMatcher.AimTarget, CoreMatcher.Dead));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSurvivor && entity.hasStationedInSurvivorSpot && !entity.hasAimTarget && !entity.isDead;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var survivorEntity in entities)
            {
                CoreEntity weaponEntity = context.GetEntityWithEquippedBy(survivorEntity.id.value);
                // Range and the flying check come from the weapon, so a survivor without an
                // equipped weapon is left without a target.
                if (weaponEntity == null || !weaponEntity.hasEquippedBy)
                {
                    continue;
                }

                bool aimTargetFound = false;
                // These are all entities whose Target component points at the survivor's spot id.
                var targetIds = context.GetEntitiesWithTarget(survivorEntity.stationedInSurvivorSpot.spotId);
                foreach (var unitEntity in targetIds)
                {
                    if (FindValidUnit(unitEntity, survivorEntity, weaponEntity))
                    {
                        survivorEntity.AddAimTarget(unitEntity.id.value);
                        aimTargetFound = true;
                        break;
                    }
                }

                // Units attacking the spot itself take priority; the building is only searched
                // when none of them was accepted.
                if (aimTargetFound)
                {
                    continue;
                }

                CoreEntity survivorSpot =
                    context.GetEntityWithId(survivorEntity.stationedInSurvivorSpot.spotId);
                if (survivorSpot == null)
                {
                    continue;
                }

                CoreEntity building =
                    context.GetEntityWithBuilding(survivorSpot.partOfBuilding.buildingId);
                if (building == null)
                {
                    continue;
                }

                // The building's entity id is what units store as their target, so this finds the
                // building's attackers.
                targetIds = context.GetEntitiesWithTarget(building.id.value);
                foreach (var unitEntity in targetIds)
                {
                    if (FindValidUnit(unitEntity, survivorEntity, weaponEntity))
                    {
                        survivorEntity.AddAimTarget(unitEntity.id.value);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// A unit is accepted only when it has an aim target of its own, is a living unit, and the
        /// service accepts both the direction and the distance for the weapon's range. A flying
        /// unit also needs a weapon that can damage flying units. For example, a flying unit that
        /// passes every other check is rejected when canDamageFlying is false.
        /// </summary>
        private bool FindValidUnit(CoreEntity unit, CoreEntity survivor, CoreEntity weaponEntity)
        {
            bool weaponCanDamageFlying = weaponEntity.weapon.projectileInfo.damageInfo.canDamageFlying;
            bool unitIsValidRevengeTarget = unit.hasAimTarget && unit.isUnit && !unit.isDead &&
                                        aimCalculationService.IsValidRevengeDirection(survivor, unit) &&
                                        aimCalculationService.IsValidRevengeDistance(
                                            survivor.transform.value.Position, unit.hitbox.shape,
                                            weaponEntity.weapon.range);
            if (unit.isFlying)
            {
                return unitIsValidRevengeTarget && weaponCanDamageFlying;
            }

            return unitIsValidRevengeTarget;
        }
    }

    /// <summary>
    /// Runs the same spot-then-building revenge search as the lost-target system, but it is
    /// triggered when a weapon becomes equipped. The survivor is reached through the weapon's
    /// equippedBy id.
    /// </summary>
    public class SurvivorsWithNewWeaponsAndWithoutAimTargetAimAtUnitThatTargetsThemSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IAimCalculationService aimCalculationService;

        public SurvivorsWithNewWeaponsAndWithoutAimTargetAimAtUnitThatTargetsThemSystem(CoreContext coreContext,
            IAimCalculationService aimCalculationService) : base(coreContext)
        {
            context = coreContext;
            this.aimCalculationService = aimCalculationService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Replacing EquippedBy also re-triggers this collector, so moving a weapon to another
            // survivor runs the search for the new owner.
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Weapon, CoreMatcher.EquippedBy));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasWeapon && entity.hasEquippedBy;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var weaponEntity in entities)
            {
                CoreEntity survivorEntity = context.GetEntityWithId(weaponEntity.equippedBy.entityId);
                // Survivors that are missing, not stationed, dead or already aiming are skipped,
                // so AddAimTarget below never meets an existing component.
                if (survivorEntity == null || !survivorEntity.hasStationedInSurvivorSpot ||
                    !survivorEntity.hasSurvivor || survivorEntity.isDead || survivorEntity.hasAimTarget)
                {
                    continue;
                }

                bool aimTargetFound = false;
                var targetIds = context.GetEntitiesWithTarget(survivorEntity.stationedInSurvivorSpot.spotId);
                foreach (var unitEntity in targetIds)
                {
                    if (FindValidUnit(unitEntity, survivorEntity, weaponEntity))
                    {
                        survivorEntity.AddAimTarget(unitEntity.id.value);
                        aimTargetFound = true;
                        break;
                    }
                }

                if (aimTargetFound)
                {
                    continue;
                }

                CoreEntity survivorSpot =
                    context.GetEntityWithId(survivorEntity.stationedInSurvivorSpot.spotId);
                if (survivorSpot == null)
                {
                    continue;
                }

                CoreEntity building =
                    context.GetEntityWithBuilding(survivorSpot.partOfBuilding.buildingId);
                if (building == null)
                {
                    continue;
                }

                targetIds = context.GetEntitiesWithTarget(building.id.value);
                foreach (var unitEntity in targetIds)
                {
                    if (FindValidUnit(unitEntity, survivorEntity, weaponEntity))
                    {
                        survivorEntity.AddAimTarget(unitEntity.id.value);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same acceptance rules as the lost-target system's FindValidUnit.
        /// </summary>
        private bool FindValidUnit(CoreEntity unit, CoreEntity survivor, CoreEntity weaponEntity)
        {
            bool weaponCanDamageFlying = weaponEntity.weapon.projectileInfo.damageInfo.canDamageFlying;
            bool unitIsValidRevengeTarget = unit.hasAimTarget && unit.isUnit && !unit.isDead &&
                                            aimCalculationService.IsValidRevengeDirection(survivor, unit) &&
                                            aimCalculationService.IsValidRevengeDistance(
                                                survivor.transform.value.Position, unit.hitbox.shape,
                                                weaponEntity.weapon.range);
            if (unit.isFlying)
            {
                return unitIsValidRevengeTarget && weaponCanDamageFlying;
            }

            return unitIsValidRevengeTarget;
        }
    }

    /// <summary>
    /// When a unit that has both a target and an aim target enters this group, each idle survivor
    /// stationed in the building it attacks aims back at it. This applies when the weapon can reach
    /// it and the direction is valid.
    /// </summary>
    public class SurvivorsWithoutAimTargetAimAtUnitWithThatSurvivorAsTargetSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private IAimCalculationService aimCalculationService;

        public SurvivorsWithoutAimTargetAimAtUnitWithThatSurvivorAsTargetSystem(CoreContext coreContext,
            IAimCalculationService aimCalculationService) : base(coreContext)
        {
            context = coreContext;
            this.aimCalculationService = aimCalculationService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Target, CoreMatcher.AimTarget));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isUnit && entity.hasAimTarget && entity.hasTarget;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var unitEntity in entities)
            {
                // The unit's target can be a spot or a building; a spot is resolved to its
                // building below.
                CoreEntity targetEntity = context.GetEntityWithId(unitEntity.target.entityId);
                if (targetEntity == null)
                {
                    continue;
                }

                // A target that is part of a building is replaced by that building, so an attack
                // on one spot alerts the whole building.
                if (targetEntity.hasPartOfBuilding)
                {
                    targetEntity = context.GetEntityWithBuilding(targetEntity.partOfBuilding.buildingId);
                    if (targetEntity == null)
                    {
                        continue;
                    }
                }

                // Targets that are neither buildings nor part of one are ignored.
                if (!targetEntity.hasBuilding)
                {
                    continue;
                }

                // This returns every part of the building. A part with no stationed survivor gives
                // null below and is skipped.
                var survivorSpotEntities = context.GetEntitiesWithPartOfBuilding(targetEntity.building.buildingId);
                foreach (var survivorSpotEntity in survivorSpotEntities)
                {
                    CoreEntity survivorEntity =
                        context.GetEntityWithStationedInSurvivorSpot(survivorSpotEntity.id.value);
                    // Survivors that already aim elsewhere keep their target; only idle, living
                    // ones react.
                    if (survivorEntity != null && survivorEntity.hasSurvivor && !survivorEntity.hasAimTarget && !survivorEntity.isDead && aimCalculationService.IsValidRevengeDirection(survivorEntity, unitEntity))
                    {
                        CoreEntity weaponEntity = context.GetEntityWithEquippedBy(survivorEntity.id.value);
                        if (weaponEntity == null)
                        {
                            continue;
                        }

                        bool weaponCanDamageFlying = weaponEntity.weapon.projectileInfo.damageInfo.canDamageFlying;

                        // A flying unit needs a weapon that can damage flying units, and the unit
                        // must be within revenge distance of the weapon's range.
                        if ((unitEntity.isFlying && !weaponCanDamageFlying) ||
                            !aimCalculationService.IsValidRevengeDistance(survivorEntity.transform.value.Position, unitEntity.hitbox.shape, weaponEntity.weapon.range))
                        {
                            continue;
                        }

                        // Several survivors in the same building can all take this same unit as
                        // their aim target.
                        survivorEntity.AddAimTarget(unitEntity.id.value);
                    }
                }
            }
        }
    }
}
