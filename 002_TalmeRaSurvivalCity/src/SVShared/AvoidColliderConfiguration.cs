/*
 * Plain value pair holding a push-back force and a fall-off distance for collider avoidance.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public struct AvoidColliderConfiguration {
        public float pushBackForce;
        public float fallOffDistance;
    }
}
