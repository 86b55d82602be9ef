/*
 * Time skip pricing: costs tiered by maxSkipTime, plus the number of seconds one ad skips.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class TimeBalanceValues
  {
    public TimeSkipCostsBalanceValues[] skipCosts;
    public int adTimeSkipAmountInSeconds;
  }

  [Serializable]
  public class TimeSkipCostsBalanceValues
  {
    public int maxSkipTime;
    public Costs costs;
  }
}
