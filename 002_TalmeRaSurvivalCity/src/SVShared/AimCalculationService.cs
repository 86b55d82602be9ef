/*
 * Two geometric checks: whether a target lies in front of an entity, and whether a point is within
 * range of a hitbox shape's edge.
 */
using System;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared {
	public class AimCalculationService : IAimCalculationService {
		public AimCalculationService() {
		}

		public bool IsValidRevengeDirection(CoreEntity entity, CoreEntity targetEntity) {
			if (!entity.hasTransform || !targetEntity.hasTransform) {
				return false;
			}
			
			var t = entity.transform.value;
			Vector2 diff =  targetEntity.transform.value.Position - t.Position;
			var viewDirection = new Vector2((float)Math.Cos(t.Rotation), (float)Math.Sin(t.Rotation));
			
			// A positive dot product means the target is less than 90° from the facing. Math.Cos
			// takes radians. A target exactly beside the entity, or at the same position, gives 0
			// and fails.
			return Vector2.Dot(diff, viewDirection) > 0.0f;
		}

		public bool IsValidRevengeDistance(Vector2 position, Shape2D hitboxShape, float range) {
			var d = Vector2.DistanceSquared(position, hitboxShape.offset);
			// Squared distances avoid a square root. Example: range 3 and radius 1 pass up to
			// distance 4, so d ≤ 16.
			return d <= (range + hitboxShape.Radius) * (range + hitboxShape.Radius);
		}
	}
}
