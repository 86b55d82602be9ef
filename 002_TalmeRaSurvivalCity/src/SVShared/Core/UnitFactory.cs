/*
 * Builds enemy units from balance data. Create looks up the unit's balance values by the spawn's
 * template and makes the unit entity with type, pathfinding, transform, combat, health and display
 * components, scaling health by the context's unit health multiplier. It then calls
 * CreateWeaponEntity, which builds a second entity for the weapon, scales it by the damage and
 * attack-speed multipliers, and ties it to the unit through ChildOf, Dependency and EquippedBy.
 * The context must hold a main target, a night entity and the three multiplier singletons when
 * Create runs. Only the unit entity is returned.
 */
using System.Numerics;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnitFactory : IUnitFactory
    {
        private CoreContext coreContext;
        private BalanceValues balanceValues;
        private readonly IWalkSpeedStatService walkSpeedStatService;
        private readonly ITotalCooldownStatService totalCooldownStatService;

        public UnitFactory(
            CoreContext coreContext,
            BalanceValues balanceValues,
            IWalkSpeedStatService walkSpeedStatService,
            ITotalCooldownStatService totalCooldownStatService)
        {
            this.coreContext = coreContext;
            this.balanceValues = balanceValues;
            this.walkSpeedStatService = walkSpeedStatService;
            this.totalCooldownStatService = totalCooldownStatService;
        }

        public CoreEntity Create(SpawnInfo spawnInfo)
        {
            // Read before the unit is built; an Empty id means no main target, and the unit then
            // gets no PathfindingTarget.
            CoreEntityId mainTargetId = coreContext.mainTarget.entityId;

            CoreEntity enemy = coreContext.CreateEntity();

            // The spawn's unitToSpawn template selects the balance entry, and the same template is
            // stored on the unit as UnitTemplate.
            UnitBalanceValues unitBalanceValues = balanceValues.units.units[spawnInfo.unitToSpawn];

            AddUnitType(enemy, unitBalanceValues);

            // Adds one pathfinding component per listed type; the range-based modes take
            // pathfindingRange, and any other value leaves the unit with none.
            switch (unitBalanceValues.pathfindingValues.pathfindingType)
            {
                case PathfindingType.Default:
                    enemy.isPathfindingDefault = true;
                    break;
                case PathfindingType.Aggressive:
                    enemy.AddPathfindingAggressive(unitBalanceValues.pathfindingValues.pathfindingRange);
                    break;
                case PathfindingType.Reactionary:
                    enemy.AddPathfindingReactionary(unitBalanceValues.pathfindingValues.pathfindingRange);
                    break;
                case PathfindingType.Instinct:
                    enemy.AddPathfindingInstinct(unitBalanceValues.pathfindingValues.pathfindingRange);
                    break;
                case PathfindingType.MainBuilding:
                    enemy.isPathfindingMainBuilding = true;
                    break;
            }

            // Local and world transforms both start at the spawn position; no ChildOf is added to
            // the unit here.
            enemy.AddLocalTransform(Transform2D.CreateTranslation(spawnInfo.Position));
            enemy.AddTransform(Transform2D.CreateTranslation(spawnInfo.Position));

            enemy.isUnit = true;
            // Ties the unit to the current night entity through Dependency, so nightEntity must
            // exist when Create is called.
            enemy.AddDependency(coreContext.nightEntity.id.value);

            enemy.AddUnitTemplate(spawnInfo.unitToSpawn);

            enemy.isMortal = unitBalanceValues.isMortal;
            enemy.isFlying = unitBalanceValues.isFlying;

            enemy.AddLocalAttackRange(unitBalanceValues.attackRange.CreateShape2D());
            enemy.AddLocalHitbox(unitBalanceValues.hitbox.CreateShape2D());
            enemy.AddLocalHeight(unitBalanceValues.height);

            enemy.AddProjectileHitHeight(unitBalanceValues.projectileHitHeight);

            walkSpeedStatService.CreateWalkSpeedStat(coreContext, enemy, unitBalanceValues.walkSpeed);

            enemy.isDespawnOnDeath = true;
            enemy.AddDespawnTime(unitBalanceValues.despawnTime);

            // Hidden and aim-targetable are exclusive: a hidden unit never gets
            // AimTargetableBySurvivors from this factory.
            if (unitBalanceValues.isHidden)
                enemy.isHidden = true;
            else
                enemy.isAimTargetableBySurvivors = true;

            enemy.AddLocalCollider(unitBalanceValues.collider.CreateShape2D());

            enemy.AddExperienceOnDeath(unitBalanceValues.experience);

            if (mainTargetId != CoreEntityId.Empty)
                enemy.AddPathfindingTarget(mainTargetId);

            enemy.AddDrag(0.4f);
            // Health and MaxHealth use the same product, so units start at full health; e.g.
            // health 100 with multiplier 1.5 gives 150 for both.
            enemy.AddHealth(unitBalanceValues.health * coreContext.unitHealthMultiplier.multiplier);
            enemy.AddMaxHealth(unitBalanceValues.health * coreContext.unitHealthMultiplier.multiplier);
            enemy.AddHealthBar(HealthBarDisplayType.OnDamaged, unitBalanceValues.healthBarOffset);

            // An empty asset path means no Resource component.
            if (unitBalanceValues.resource.assetPath != string.Empty)
                enemy.AddResource(unitBalanceValues.resource.assetPath);

            enemy.AddLocalInputCollider(unitBalanceValues.inputCollider.CreateShape2D(), unitBalanceValues.inputColliderTolerance);

            // Runs after the unit entity exists, since the weapon refers to unit.id.value.
            CreateWeaponEntity(enemy, unitBalanceValues);

            return enemy;
        }

        private void CreateWeaponEntity(CoreEntity unit, UnitBalanceValues unitBalanceValues)
        {
            // The weapon entry is keyed by a TemplateId built from the unit's weapon asset path.
            TemplateId weaponId = new TemplateId(unitBalanceValues.weaponId.assetPath);
            WeaponBalanceValues weaponBalanceValues = balanceValues.weapons.weapons[weaponId];

            CoreEntity weaponEntity = coreContext.CreateEntity();
            // Damage is the weapon's base damage times unitDamageMultiplier; the projectile
            // template comes from the first entry of projectileLevelValues, which must not be
            // empty.
            weaponEntity.AddWeapon(weaponBalanceValues.weaponTypeId, new ProjectileInfo
            {
                damageInfo = new DamageInfo
                {
                    damage = weaponBalanceValues.damage * coreContext.unitDamageMultiplier.multiplier,
                    damageModificators = weaponBalanceValues.unitModificators,
                    damageType = weaponBalanceValues.damageType
                },
                projectileSpeed = weaponBalanceValues.projectileSpeed,
                areaOfEffect = weaponBalanceValues.areaOfEffect,
                pierce = weaponBalanceValues.pierce,
                projectileTemplateId = weaponBalanceValues.projectileLevelValues[0].projectileTemplateId
            },
            weaponBalanceValues.range,
            (int)(weaponBalanceValues.cooldown / coreContext.unitAttackSpeedMultiplier.multiplier),
            weaponBalanceValues.effectAngle,
            weaponBalanceValues.delay,
            weaponBalanceValues.snipeTarget,
            weaponBalanceValues.possibleTargets,
            weaponBalanceValues.quality);

            weaponEntity.AddAmmo(-1);

            AddAccuracyToEntity(weaponBalanceValues, weaponEntity);
            AddCritToEntity(weaponBalanceValues, weaponEntity);

            // Replace works whether or not the weapon already has these components; the weapon
            // sits at the unit's projectile offset in both local and world transforms.
            weaponEntity.ReplaceLocalTransform(Transform2D.CreateTranslation(unitBalanceValues.projectileOffset));
            weaponEntity.ReplaceTransform(Transform2D.CreateTranslation(unitBalanceValues.projectileOffset));
            weaponEntity.ReplaceLocalHeight(unitBalanceValues.projectileHeight);

            // The same unit id is attached as ChildOf, Dependency and EquippedBy.
            weaponEntity.AddChildOf(unit.id.value);
            weaponEntity.AddDependency(unit.id.value);

            weaponEntity.AddEquippedBy(unit.id.value);

            // Uses the same cooldown formula as the AddWeapon call: division by
            // unitAttackSpeedMultiplier, then truncation to int, e.g. 50 / 1.5 = 33.3 gives 33;
            // change both together.
            totalCooldownStatService.CreateTotalCooldownStat(coreContext, weaponEntity,
                (int)(weaponBalanceValues.cooldown / coreContext.unitAttackSpeedMultiplier.multiplier));
        }

        private void AddUnitType(CoreEntity unit, UnitBalanceValues unitBalanceValues)
        {
            // Sets one type flag per listed type; Fanatic also gets JumpAttackAvailable, and
            // unlisted types get no flag.
            switch (unitBalanceValues.unitType)
            {
                case UnitType.Spitter:
                    unit.isSpitter = true;
                    break;
                case UnitType.Zombie:
                    unit.isZombie = true;
                    break;
                case UnitType.Brute:
                    unit.isBrute = true;
                    break;
                case UnitType.Exploder:
                    unit.isExploder = true;
                    break;
                case UnitType.Bandit:
                    unit.isBandit = true;
                    break;
                case UnitType.Camo:
                    unit.isCamo = true;
                    break;
                case UnitType.Charger:
                    unit.isCharger = true;
                    break;
                case UnitType.Dog:
                    unit.isDog = true;
                    break;
                case UnitType.Fanatic:
                    unit.isFanatic = true;
                    unit.isJumpAttackAvailable = true;
                    break;
                case UnitType.Crow:
                    unit.isCrow = true;
                    break;
                default:
                    break;
            }
        }

        private void AddCritToEntity(WeaponBalanceValues weaponBalanceValues, CoreEntity weaponEntity)
        {
            // Adds at most one crit component, chosen by the stage at which the crit applies, with
            // chance and multiplier copied unchanged; other types add none.
            switch (weaponBalanceValues.crit.critType)
            {
                case AttackStateType.OnProjectile:
                    weaponEntity.AddCritProjectile(weaponBalanceValues.crit.chance, weaponBalanceValues.crit.multiplier);
                    break;
                case AttackStateType.OnProjectileHit:
                    weaponEntity.AddCritProjectileHit(weaponBalanceValues.crit.chance, weaponBalanceValues.crit.multiplier);
                    break;
                case AttackStateType.OnApplyDamage:
                    weaponEntity.AddCritDamage(weaponBalanceValues.crit.chance, weaponBalanceValues.crit.multiplier);
                    break;
            }
        }

        private void AddAccuracyToEntity(WeaponBalanceValues weaponBalanceValues, CoreEntity weaponEntity)
        {
            // Uses the same stage selection as crit: one accuracy component, or none.
            switch (weaponBalanceValues.accuracy.accuracyType)
            {
                case AttackStateType.OnProjectile:
                    weaponEntity.AddAccuracyProjectile(weaponBalanceValues.accuracy.value);
                    break;
                case AttackStateType.OnProjectileHit:
                    weaponEntity.AddAccuracyProjectileHit(weaponBalanceValues.accuracy.value);
                    break;
                case AttackStateType.OnApplyDamage:
                    weaponEntity.AddAccuracyDamage(weaponBalanceValues.accuracy.value);
                    break;
            }
        }
    }
}
