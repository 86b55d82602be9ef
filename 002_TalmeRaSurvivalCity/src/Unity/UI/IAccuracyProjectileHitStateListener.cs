/*
 * Projectile hit accuracy callbacks: a new float on change, and a separate removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAccuracyProjectileHitStateListener
    {
        void AccuracyProjectileHitChanged(
                    float newValue
        );

        void AccuracyProjectileHitRemoved();
    }
}
