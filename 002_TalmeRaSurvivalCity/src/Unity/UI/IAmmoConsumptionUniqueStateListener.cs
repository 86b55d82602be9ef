/*
 * Ammo consumption callbacks with a new int value, or a notice of removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAmmoConsumptionUniqueStateListener
    {
        void AmmoConsumptionChanged(
                    int newValue
        );

        void AmmoConsumptionRemoved();
    }
}
