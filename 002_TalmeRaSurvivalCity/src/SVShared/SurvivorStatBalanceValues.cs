/*
 * Survivor stat effects: each entry pairs an effect type, a modifier type and a float value.
 * Entries are grouped per stat type, either in a versioned record that names its stat type or in a
 * dictionary keyed by stat type.
 */
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{

  [Serializable]
  public class SurvivorStatBalanceValues
  {
    public SurvivorStatEffectType survivorStatEffectType;
    public StatModifierType statModifierType;
    public float value;
  }

  [Serializable]
  public class SurvivorStatBalanceData : VersionedData
  {
    public SurvivorStatType survivorStatType;
    public SurvivorStatBalanceValues[] balanceValues;
  }

  [Serializable]
  public class SurvivorStatsBalanceValues
  {
    public Dictionary<SurvivorStatType, SurvivorStatBalanceValues[]> survivorStats;
  }
}
