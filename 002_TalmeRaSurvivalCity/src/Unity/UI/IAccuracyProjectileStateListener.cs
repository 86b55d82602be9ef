/*
 * Projectile accuracy callbacks with a new float value, plus a separate removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAccuracyProjectileStateListener
    {
        void AccuracyProjectileChanged(
                    float newValue
        );

        void AccuracyProjectileRemoved();
    }
}
