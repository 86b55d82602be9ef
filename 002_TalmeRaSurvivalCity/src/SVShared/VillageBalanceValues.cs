/*
 * Village config in two versioned layers: the values and their wrapper each carry their own
 * version and id.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class VillageBalanceValues : VersionedData
  {
    public VillageConfig villageConfig;
  }

  [Serializable]
  public class VillageBalanceData : VersionedData
  {
    public VillageBalanceValues balanceValues;
  }
}
