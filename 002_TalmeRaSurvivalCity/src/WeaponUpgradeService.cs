/*
 * Recomputes a weapon entity's stats from its upgrade levels. Both public methods resolve the
 * weapon and call the private UpgradeWeapon with a start level. LoadWeaponUpgradeStats starts at 0
 * and applies every level below currentWeaponUpgradeLevel. UpgradeWeapon starts at
 * totalWeaponUpgradeLevel - 1, so it applies only the levels from there up. The private method
 * reads each stat from whichever component variant the entity has, adds the per-level deltas,
 * chooses a projectile template by level and quality, and writes everything back through Replace
 * calls.
 */
namespace TalmeRa.SurvivalCity
{
    public class WeaponUpgradeService : IWeaponUpgradeService
    {

        public void LoadWeaponUpgradeStats(CoreContext coreContext, MetaContext metaContext, TalmeRa.SurvivalCity.SVShared.CoreEntityId weaponEntityId)
        {
            var weaponEntity = coreContext.GetEntityWithId(weaponEntityId);
            // The method returns early only when the entity has neither a Weapon nor
            // WeaponUpgradeStats.
            if (!weaponEntity.hasWeapon && !weaponEntity.hasWeaponUpgradeStats)
            {
                return;
            }

            // Computing the current upgrade stats.
            UpgradeWeapon(metaContext, weaponEntity, 0);
        }

        public void UpgradeWeapon(CoreContext coreContext, MetaContext metaContext, TalmeRa.SurvivalCity.SVShared.CoreEntityId weaponEntityId)
        {
            var weaponEntity = coreContext.GetEntityWithId(weaponEntityId);
            if (!weaponEntity.hasWeapon && !weaponEntity.hasWeaponUpgradeStats)
            {
                return;
            }

            // Computing the current upgrade stats.
            UpgradeWeapon(metaContext, weaponEntity, weaponEntity.totalWeaponUpgradeLevel.value - 1);
        }

        private void UpgradeWeapon(MetaContext metaContext, CoreEntity weaponEntity, int startUpgradeLevel)
        {
            var weaponBalanceValuesEntity = metaContext.GetEntityWithWeaponBalanceValues(weaponEntity.weaponTemplate.value);
            var weaponUpgradeValues = weaponEntity.weaponUpgradeStats.values;

            var weaponComponent = weaponEntity.weapon;
            var projectileInfo = weaponEntity.weapon.projectileInfo;

            var type = weaponComponent.weaponType;
            var damage = projectileInfo.damageInfo.damage;
            var cooldown = weaponComponent.cooldown;
            var range = weaponComponent.range;
            // Accuracy and crit values come from the first present variant: projectile, then
            // projectile hit, then damage.
            var accuracy = GetAccuracyFromEntity(weaponEntity);
            var critChance = GetCritChanceFromEntity(weaponEntity);
            var critMultiplier = GetCritMultiplier(weaponEntity);
            var areaOfEffect = projectileInfo.areaOfEffect;

            // Computing the current upgrade stats.
            var currentUpgradeLevel = weaponEntity.currentWeaponUpgradeLevel.value;
            // Cooldown is reduced by its delta while the other stats are increased. Example:
            // damage 10 with a delta of 2 over two levels becomes 14, and cooldown 1.0 with a
            // delta of 0.1 becomes 0.8.
            for (var upgradeLevel = startUpgradeLevel; upgradeLevel < currentUpgradeLevel; upgradeLevel++)
            {
                damage += weaponUpgradeValues.damage;
                cooldown -= weaponUpgradeValues.cooldown;
                range += weaponUpgradeValues.range;
                areaOfEffect += weaponUpgradeValues.areaOfEffect;

                accuracy += weaponUpgradeValues.accuracy.value;
                critChance += weaponUpgradeValues.crit.chance;
                critMultiplier += weaponUpgradeValues.crit.multiplier;
            }

            projectileInfo.areaOfEffect = areaOfEffect;
            projectileInfo.damageInfo.damage = damage;
            var projectileId = projectileInfo.projectileTemplateId;
            // The effective level is the current level plus quality minus 1. Every entry at or
            // below it overwrites projectileId, so the last matching entry in array order wins.
            // Example: level 2 and quality 2 give 3, so entries for levels 1 and 3 match and the
            // level-3 template is kept. With no match, the existing template stays.
            for (int i = 0; i < weaponBalanceValuesEntity.weaponBalanceValues.values.projectileLevelValues.Length; ++i)
            {
                if (currentUpgradeLevel + weaponBalanceValuesEntity.weaponBalanceValues.values.quality - 1 >= weaponBalanceValuesEntity.weaponBalanceValues.values.projectileLevelValues[i].level)
                {
                    projectileId = weaponBalanceValuesEntity.weaponBalanceValues.values.projectileLevelValues[i].projectileTemplateId;
                }
            }
            // The edited projectile info is passed into ReplaceWeapon below. Effect angle, delay,
            // targets and quality are carried over unchanged.
            projectileInfo.projectileTemplateId = projectileId;

            // Replacing the stats of the weapon.
            weaponEntity.ReplaceWeapon(
                type,
                projectileInfo,
                range,
                cooldown,
                weaponComponent.effectAngle,
                weaponComponent.delay,
                weaponComponent.snipeTarget,
                weaponComponent.possibleTargets,
                weaponComponent.quality);

            // The accuracy and crit values are written back to the same variant they were read
            // from, because the getters and setters check the variants in the same order.
            SetAccuryForEntity(weaponEntity, accuracy);
            SetCritChangeForEntity(weaponEntity, critChance, critMultiplier);
        }

        /// <summary>
        /// Projectile accuracy takes priority, then projectile hit, then damage. An entity with
        /// none of these reads as 0.
        /// </summary>
        private float GetAccuracyFromEntity(CoreEntity entity)
        {
            if (entity.hasAccuracyProjectile)
            {
                return entity.accuracyProjectile.value;
            }
            else if (entity.hasAccuracyProjectileHit)
            {
                return entity.accuracyProjectileHit.value;
            }
            else if (entity.hasAccuracyDamage)
            {
                return entity.accuracyDamage.value;
            }

            return 0.0f;
        }

        private float GetCritChanceFromEntity(CoreEntity entity)
        {
            if (entity.hasCritProjectile)
            {
                return entity.critProjectile.chance;
            }
            else if (entity.hasCritProjectileHit)
            {
                return entity.critProjectileHit.chance;
            }
            else if (entity.hasCritDamage)
            {
                return entity.critDamage.chance;
            }

            return 0.0f;
        }

        /// <summary>
        /// The multiplier is read from the same variant as the crit chance, so the two always come
        /// from one component.
        /// </summary>
        private float GetCritMultiplier(CoreEntity entity)
        {
            if (entity.hasCritProjectile)
            {
                return entity.critProjectile.multiplier;
            }
            else if (entity.hasCritProjectileHit)
            {
                return entity.critProjectileHit.multiplier;
            }
            else if (entity.hasCritDamage)
            {
                return entity.critDamage.multiplier;
            }

            return 0.0f;
        }

        /// <summary>
        /// An entity with no accuracy variant gets nothing written, so the computed value is
        /// dropped.
        /// </summary>
        private void SetAccuryForEntity(CoreEntity entity, float value)
        {
            if (entity.hasAccuracyProjectile)
            {
                entity.ReplaceAccuracyProjectile(value);
            }
            else if (entity.hasAccuracyProjectileHit)
            {
                entity.ReplaceAccuracyProjectileHit(value);
            }
            else if (entity.hasAccuracyDamage)
            {
                entity.ReplaceAccuracyDamage(value);
            }
        }

        /// <summary>
        /// Chance and multiplier are replaced together on the first present crit variant. With no
        /// variant present, nothing is written.
        /// </summary>
        private void SetCritChangeForEntity(CoreEntity entity, float chance, float multiplier)
        {
            if (entity.hasCritProjectile)
            {
                entity.ReplaceCritProjectile(chance, multiplier);
            }
            else if (entity.hasCritProjectileHit)
            {
                entity.ReplaceCritProjectileHit(chance, multiplier);
            }
            else if (entity.hasCritDamage)
            {
                entity.ReplaceCritDamage(chance, multiplier);
            }
        }
    }
}
