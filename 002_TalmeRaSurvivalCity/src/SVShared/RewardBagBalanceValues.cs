/*
 * One reward bag: item id, rarity, an amount range from minAmount to maxAmount, and its costs.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class RewardBagBalanceValues
  {
    public RewardBagItemId itemId;
    public RarityType quality;
    public int minAmount;
    public int maxAmount;
    public Costs costs;
  }
}
