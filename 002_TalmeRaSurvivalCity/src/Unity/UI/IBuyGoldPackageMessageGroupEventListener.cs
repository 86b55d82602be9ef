/*
 * Callbacks that get a UIEntityId, not a command id, together with the
 * BuyGoldPackageMessageComponent on add and on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuyGoldPackageMessageGroupEventListener
    {
        void BuyGoldPackageMessageAdded(UIEntityId entityId, BuyGoldPackageMessageComponent component);
        void BuyGoldPackageMessageRemoved(UIEntityId entityId, BuyGoldPackageMessageComponent component);
    }
}
