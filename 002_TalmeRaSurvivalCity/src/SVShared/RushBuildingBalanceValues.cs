/*
 * Rush costs for buildings, as an array of entries that each pair a long time to finish with
 * costs.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class RushBuildingBalanceValues
  {
    public RushBuildingCostsBalanceValues[] rushBuildingCosts;
  }

  [Serializable]
  public class RushBuildingCostsBalanceValues
  {
    public long timeToFinish;
    public Costs costs;
  }
}
