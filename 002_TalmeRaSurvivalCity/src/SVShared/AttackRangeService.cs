/*
 * Decides whether a survivor's weapon, used from a survivor spot, can reach a unit. A cone is
 * built whose reach is weapon range times the spot's multiplier and whose opening is the spot's
 * view angle. The cone is moved to the spot's transform and tested for overlap with the unit's
 * hitbox. A flying unit fails at once unless the weapon's damage can hit flying targets.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared {
    public class AttackRangeService : IAttackRangeService {

        public AttackRangeService() {
			
        }

        public Shape2D CalculateRangeShape(float weaponRange, float spotMultiplier, float spotViewAngle) {
            // The cone is built at the origin with zero rotation, so callers must transform it to
            // place it. Example: range 8 with multiplier 1.5 gives a reach of 12.
            return Shape2D.Cone(Vector2.Zero, weaponRange * spotMultiplier, 0f, spotViewAngle);
        }

        public bool CanSurvivorReachUnitInSurvivorSpot(CoreContext core, CoreEntityId unitId, CoreEntityId survivorId, CoreEntityId spotId) {
            var attackableEntity = core.GetEntityWithId(unitId);
            // This is the entity equipped by the survivor, which holds the weapon; the survivor
            // entity itself is not read.
            var survivorEntity = core.GetEntityWithEquippedBy(survivorId);

            if (attackableEntity.isFlying) {
                if (!survivorEntity.weapon.projectileInfo.damageInfo.canDamageFlying) {
                    return false;
                }
            }
            
            var spotEntity = core.GetEntityWithId(spotId);
            var survivorSpotAttackRangeMultiplier = spotEntity.survivorSpotAttackRangeMultiplier.value;
            var weaponRange = survivorEntity.weapon.range;
            var angle = spotEntity.survivorSpot.viewAngle;
            Shape2D angularShape = CalculateRangeShape(weaponRange, survivorSpotAttackRangeMultiplier, angle);
            
            Shape2D transfomedConeShape = angularShape.Transform(spotEntity.transform.value);
            
            return Shape2D.Overlaps(attackableEntity.hitbox.shape, transfomedConeShape);
        }
    }
}
