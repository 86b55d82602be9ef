/*
 * Versioned wrapper that holds an array of weighted reward loot entries.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class RewardLootBalanceData : VersionedData
  {
    public RewardLootBalanceValues[] balanceValues;
  }
}
