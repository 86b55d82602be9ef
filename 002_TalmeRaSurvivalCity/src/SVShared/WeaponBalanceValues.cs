/*
 * Weapon balance data: name, damage, accuracy, crit, cooldowns, magazine, targeting, projectile
 * choice per level, upgrade values and noise shape. WeaponUpgradeValues repeats a subset of the
 * battle fields, and dismantle rewards map a level to a reward template id.
 */
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class WeaponBalanceValues : VersionedData
  {
    // Meta
    public string weaponName;
    public string weaponDescription;
    public int quality;
    public DamageType damageType;
    /// <summary>
    /// Starts as an empty list, so a new weapon has no per-unit damage modificators instead of a
    /// null list.
    /// </summary>
    public List<UnitDamageModificators> unitModificators = new List<UnitDamageModificators>();
    public int ammoPerDay;
    public WeaponType weaponTypeId;

    // Battle
    public float range;
    public float damage;
    public AccuracyBalanceValues accuracy;
    public CritBalanceValues crit;
    public int cooldown;
    public PerShotCooldownBalanceValues perShotCooldown;
    public List<BuildingClass> perShotBuildingTargets;
    public float areaOfEffect;
    public float projectileSpeed;
    public float effectAngle;
    public int delay;
    public bool snipeTarget;
    public bool canDamageFlying;
    public int pierce;
    public DamageTargetType possibleTargets;
    public MagazineBalanceValues magazine;

    // Props
    public WeaponProjectileLevelValues[] projectileLevelValues;

    // Upgrading
    public int upgradeLevel;
    public int maxUpgradeLevel;
    public WeaponUpgradeValues upgradeValues;

    // Noise
    public bool canMakeNoise;
    /// <summary>
    /// Turned into a shape through CreateShape2D like the other ShapeBalanceValues; it sits beside
    /// the canMakeNoise flag.
    /// </summary>
    public ShapeBalanceValues makeNoiseShape;
  }

  [Serializable]
  public class WeaponUpgradeValues
  {
    public float damage;
    public int cooldown;
    public float range;
    public AccuracyBalanceValues accuracy;
    public CritBalanceValues crit;
    public float areaOfEffect;
  }

  [Serializable]
  public class WeaponProjectileLevelValues
  {
    public int level;
    public TemplateId projectileTemplateId;
  }

  [Serializable]
  public class WeaponDismantleRewardsBalanceValues
  {
    public WeaponDismantleRewards[] rewards;
  }

  [Serializable]
  public class WeaponDismantleRewards
  {
    public int level;
    public TemplateId rewardTemplateId;
  }
}
