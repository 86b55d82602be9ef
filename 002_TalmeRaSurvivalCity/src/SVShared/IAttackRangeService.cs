/*
 * Builds a range shape from weapon range, spot multiplier and view angle. It also checks whether a
 * survivor in a spot can reach a unit.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IAttackRangeService
    {
        Shape2D CalculateRangeShape(float weaponRange, float spotMultiplier, float spotViewAngle);
        bool CanSurvivorReachUnitInSurvivorSpot(CoreContext core, CoreEntityId unitId, CoreEntityId survivorId, CoreEntityId spotId);
    }
}
