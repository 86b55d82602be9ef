/*
 * Lookup of versioned reward bag data by template id.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
  public class RewardBagsBalanceValues
  {
    public Dictionary<TemplateId, RewardBagBalanceData> rewardBags;
  }
}
