/*
 * Survivor balance values split into Meta (default weapon, stats, rarity, levels, weapon type),
 * Session (in-run bonuses, adrenaline, health, skill and noise hearing) and View (prefab and
 * timings in ticks). SurvivorBalanceData adds a version and id, and SurvivorDangerBalanceValues
 * holds a single health ratio limit.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{

  [Serializable]
  public class SurvivorBalanceValues
  {
    /// <summary>
    /// Meta, Session and View are each created inline, so a new instance starts with all three
    /// sections non-null.
    /// </summary>
    public Meta meta = new Meta();
    [Serializable]
    public class Meta
    {
      /// <summary>
      /// A plain string here, unlike the TemplateId used for survivorSkillId in Session.
      /// </summary>
      public string defaultWeaponTemplateId;
      public IntStatValues baseStats;
      public IntStatValues statWeights;
      public RarityType rarity;
      public int[] statCountPerLevel;
      public LevelConfig level;
      public WeaponType equippableWeaponType;
    }
    public Session session = new Session();
    [Serializable]
    public class Session
    {
      // Session Stats
      public float damageBonus;
      public float criticalHitChanceBonus;
      public float buildTimeReduction;
      public float missionSuccessBonus;
      public float extraDamageOnLowHPBonus;
      public float positionSwitchTimeReduction;
      public float criticalHitDamageBonus;
      public float accuracyBonus;
      public float resourceCostReduction;
      public float missionRewardBonus;
      public float focusGenerationBonus;
      public float missionTimeReduction;
      public float walkSpeedBonus;

      // Adrenaline
      public float adrenalineGain;
      public float adrenalineMax;
      public float passiveAdrenalineGain;

      // Health
      public int recoveryRate;

      // Skill
      public TemplateId survivorSkillId;

      // Health
      public int baseHealth;
      public int healthPerLevel;

      // Noise
      public bool canHearNoise;
      /// <summary>
      /// A ShapeBalanceValues, so CreateShape2D turns it into the hearing area; it sits beside the
      /// canHearNoise flag.
      /// </summary>
      public ShapeBalanceValues hearNoiseShape;
    }

    public View view = new View();
    [Serializable]
    public class View
    {
      public PrefabProperty resource;
      public int idleDurationTicks;
      /// <summary>
      /// Together with the max below, bounds how long a building visit lasts, in ticks.
      /// </summary>
      public int minVisitBuildingDurationTicks;
      public int maxVisitBuildingDurationTicks;
    }
  }

  [Serializable]
  public class SurvivorBalanceData : VersionedData
  {
    public SurvivorBalanceValues balanceValues;
  }

  [Serializable]
  public class SurvivorDangerBalanceValues
  {
    public float healthRatioLimit;
  }
}
