/*
 * Versioned wrapper around the time balance values.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class TimeBalanceData : VersionedData
  {
    public TimeBalanceValues balanceValues;
  }
}
