/*
 * Roll settings: a start distance and a walk speed multiplier.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class RollBalanceValues
  {
    public float distanceForStartRoll;
    public float walkSpeedMultiplier;
  }
}
