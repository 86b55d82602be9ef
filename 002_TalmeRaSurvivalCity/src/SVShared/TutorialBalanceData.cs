/*
 * Versioned wrapper around the tutorial savepoint list.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class TutorialBalanceData : VersionedData
  {
    public TutorialBalanceValues balanceValues;
  }
}
