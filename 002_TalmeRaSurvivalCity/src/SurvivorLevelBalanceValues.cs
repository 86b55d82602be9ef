/*
 * Versioned survivor level table; each entry gives the experience needed to level up and the
 * costs.
 */
using System;

namespace TalmeRa.SurvivalCity
{
  [Serializable]
  public class SurvivorLevelBalanceValues : VersionedData
  {
    public SurvivorLevelValues[] levelValues;
  }

  [Serializable]
  public class SurvivorLevelValues
  {
    public float expNeededForLevelUp;
    public SVShared.Costs costs;
  }
}
