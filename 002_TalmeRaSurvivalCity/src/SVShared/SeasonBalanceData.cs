/*
 * Versioned wrapper around one season's balance values.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class SeasonBalanceData : VersionedData
  {
    public SeasonBalanceValues balanceValues;
  }
}
