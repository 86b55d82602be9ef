using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  /// <summary>
  /// This class does not clamp values outside 0 to 1.
  /// </summary>
  [Serializable]
  public class SurvivorStarvingBalanceValues
  {
    // 0 - never starve, 1 - always starve
    public float chanceToStarvePerMissingFood;
  }
}
