/*
 * One survivor spot: position, height, attack range multiplier, and three shapes for attack range,
 * hitbox and defend AI detection.
 */
using System;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class SurvivorSpotBalanceValues
  {
    public Vector2 position;
    public float attackRangeMultiplier;
    public float height;

    public ShapeBalanceValues attackRange;
    public ShapeBalanceValues hitbox;
    public ShapeBalanceValues defendAIDetectionRange;
  }
}
