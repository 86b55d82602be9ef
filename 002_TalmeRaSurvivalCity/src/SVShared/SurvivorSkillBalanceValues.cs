/*
 * Survivor skill balance: whether a skill needs an aim target, its duration, and a projectile id
 * in View. Skills are looked up by template id, with separate records for the unlock level and
 * weapon cooldown ticks.
 */
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class SurvivorSkillBalanceData : VersionedData
  {
    /// <summary>
    /// Initialized inline, as View is, so a new wrapper starts with non-null values.
    /// </summary>
    public SurvivorSkillBalanceValues balanceValues = new SurvivorSkillBalanceValues();
  }

  [Serializable]
  public class SurvivorSkillBalanceValues
  {
    public bool needsAimTarget;
    public int duration;

    public View view = new View();
    [Serializable]
    public class View
    {
      public TemplateId projectileId;
    }
  }

  [Serializable]
  public class SurvivorSkillLevelUnlockBalanceValues
  {
    public int level;
  }

  [Serializable]
  public class SurvivorSkillsBalanceValues
  {
    public Dictionary<TemplateId, SurvivorSkillBalanceValues> skills;
  }

  [Serializable]
  public class SurvivorSkillWeaponCooldownBalanceValues
  {
    public int cooldownTicks;
  }
}
