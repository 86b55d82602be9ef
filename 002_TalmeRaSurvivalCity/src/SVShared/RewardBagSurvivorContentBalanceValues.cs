/*
 * Weighted survivor entries for reward bags, each an id with an int weight, held in a versioned
 * array wrapper.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class RewardBagSurvivorContentBalanceValues
  {
    public TextAssetProperty id;
    public int weight;
  }

  [Serializable]
  public class RewardBagSurvivorContentBalanceData : VersionedData
  {
    public RewardBagSurvivorContentBalanceValues[] balanceValues;
  }
}
