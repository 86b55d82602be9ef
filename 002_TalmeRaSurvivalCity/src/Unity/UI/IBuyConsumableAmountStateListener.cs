/*
 * Consumable buy amount callbacks: a new int value, or a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuyConsumableAmountStateListener
    {
        void BuyConsumableAmountChanged(
                    int newValue
        );

        void BuyConsumableAmountRemoved();
    }
}
