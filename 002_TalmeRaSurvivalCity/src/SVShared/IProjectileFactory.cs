/*
 * Creates a projectile entity at a 2D position and height, with target and instigator ids and its
 * weapon entity.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IProjectileFactory
    {
        CoreEntity Create(CoreContext coreContext, Vector2 position, float height, CoreEntityId target, CoreEntityId instigator, CoreEntity weaponEntity);
    }
}
