/*
 * Serializable balance records for one unit: combat shapes, projectile launch points, movement,
 * health, rewards and pathfinding settings. Each ShapeBalanceValues field becomes a runtime shape
 * through its CreateShape2D, and the pathfinding settings sit in their own nested record.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class UnitBalanceValues : VersionedData
  {
    public ShapeBalanceValues attackRange;
    public ShapeBalanceValues hitbox;
    public ShapeBalanceValues collider;
    public ShapeBalanceValues inputCollider;
    /// <summary>
    /// A System.Numerics vector, the same type ShapeBalanceValues uses for its offsets.
    /// </summary>
    public System.Numerics.Vector2 projectileOffset;
    public float projectileHeight;
    public float projectileHitHeight;
    public float height;
    public float inputColliderTolerance;
    public bool isMortal;
    public float walkSpeed;
    public int despawnTime;
    public float health;
    public int experience;
    public bool isHidden;
    public bool isFlying;
    public PrefabProperty resource;
    public TextAssetProperty weaponId;
    public System.Numerics.Vector2 healthBarOffset;
    public UnitType unitType;
    public PathfindingValues pathfindingValues;
    public float complexity;
  }

  [Serializable]
  public class PathfindingValues
  {
    public PathfindingType pathfindingType;
    public float pathfindingRange;
  }
}
