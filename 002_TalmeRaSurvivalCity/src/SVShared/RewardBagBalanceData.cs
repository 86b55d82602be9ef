/*
 * Versioned wrapper that pairs one reward bag's balance values with the version and id from
 * VersionedData.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class RewardBagBalanceData : VersionedData
  {
    public RewardBagBalanceValues balanceValues;
  }
}
