/*
 * A single callback with the new flag for whether any consumable is empty and purchasable.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAnyConsumableEmptyAndPurchasableUniqueStateListener
    {
        void IsAnyConsumableEmptyAndPurchasableChanged(
                    bool newValue
        );
    }
}
