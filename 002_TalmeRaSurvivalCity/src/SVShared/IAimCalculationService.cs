/*
 * Validates revenge aiming in two ways: by direction between two entities, and by distance from a
 * position to a hitbox within a range.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IAimCalculationService
    {
        bool IsValidRevengeDirection(CoreEntity entity, CoreEntity targetEntity);
        
        bool IsValidRevengeDistance(Vector2 position, Shape2D unitHitboxShape, float range);
    }
}
