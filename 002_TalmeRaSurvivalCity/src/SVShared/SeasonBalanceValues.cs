/*
 * Season settings; here only whether harvesting is on.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class SeasonBalanceValues
  {
    public bool harvesting;
  }
}
