/*
 * Ammo amount callbacks: a new int amount, or a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAmmoStateListener
    {
        void AmmoChanged(
                    int newAmount
        );

        void AmmoRemoved();
    }
}
