/*
 * Ammo-per-night callbacks with a new int value, or a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAmmoPerNightStateListener
    {
        void AmmoPerNightChanged(
                    int newValue
        );

        void AmmoPerNightRemoved();
    }
}
