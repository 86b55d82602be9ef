/*
 * Lookup of versioned reward loot arrays by template id.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
  [System.Serializable]
  public class RewardLootsBalanceValues
  {
    public Dictionary<TemplateId, RewardLootBalanceData> rewardLoots;
  }
}
