/*
 * Shared enumerations: attack stages, building classes and groups, consumable kinds, cost and
 * currency types, damage targets and damage types, day phases, effect triggers and health-bar
 * modes. Only CostType and CurrencyType set explicit values. The others number from zero.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    public enum AttackStateType
    {
        OnProjectile,
        OnProjectileHit,
        OnApplyDamage,
    }
  /// <summary>
  /// None is last, so default(BuildingClass) is MainBuilding, not None. Inserting a member anywhere
  /// shifts the numbers of all later members, None included.
  /// </summary>
  public enum BuildingClass
  {
    MainBuilding,
    Bunker,
    Tower,
    Shed,
    Fence,
    Plant,
    Trench,
    FoodStorage,
    AmmoStorage,
    Bus,
    RadioTower,
    Cellar,
    Mine,
    CryoMine,
    MegaTurret,
    TeslaCoil,
    Scarecrow,
    Treegroup,
    Tree,
    Bunker2,
    Tower2,
    Tower3,
    Shed2,
    Fence2,
    Shed3,
    BorderX,
    BorderY,
    Stone01,
    Stone02,
    Stone03,
    Stone04,
    Stone05,
    Stone06,
    Axt,
    Bank,
    Bones01,
    Bones02,
    Bones03,
    Bones04,
    PlantCorn,
    PlantPumpkin,
    PlantTomato,
    Lantern,
    Log01,
    Log02,
    Mushroom01,
    Mushroom02,
    Mushroom03,
    Saw,
    TreeFinSmall,
    TreeFinBig,
    Woodstack,
    Spikes,
    BearTrap,
    Warehouse,
    Flowerbed,
    Treegroup01,
    Treegroup02,
    Tree01,
    Tree02,
    Tree03,
    Flag,
    Banner,
    Statue,
    Statue02,
    Statue03,
    Floodlight,
    Piggybank,
    GemMine,
    None,
  }

  public enum BuildingGroup
  {
    Environment,
    Player
  }

  public enum ConsumableClass
  {
    None,
    Grenade,
    Flare,
    Molotov,
    Repairkit,
    Flash,
    Turret
  }

  /// <summary>
  /// Resources take values 0 to 6 and currencies start at 100, so any value of 100 or more is a
  /// currency.
  /// </summary>
  public enum CostType
  {
    ResourceFood = 0,
    ResourceWood = 1,
    ResourceAmmo = 2,
    ResourceStone = 3,
    ResourceWire = 4,
    ResourceMetal = 5,
    ResourceWeaponParts = 6,
    
    CurrencyGold = 100,
    CurrencyGem = 101,
  }

  /// <summary>
  /// Gold is 0 and Gem is 1, unlike CostType's 100 and 101, so casting one enum to the other does
  /// not line up.
  /// </summary>
  public enum CurrencyType
  {
    Gold = 0,
    Gem = 1,
  }

  public enum DamageTargetType
  {
    None,
    Unit,
    Building,
    All
  }

  public enum DamageType
  {
    Default,
    Fire,
    Electro,
    Explosive,
    Acid,
    Hail,
  }
  
  public enum DayPhaseType
  {
    Morning,
    Day,
    Night
  }

  public enum EffectTriggerType
  {
    Shape
  }
  
  public enum HealthBarDisplayType
  {
    Never,
    Always,
    OnDamaged,
    AfterDamaged,
  }
}
