/*
 * One reward loot entry: a template id and its int weight.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class RewardLootBalanceValues
  {
    public TemplateId id;
    public int weight;
  }
}
