/*
 * Like the gold package listener, keyed by UIEntityId, with the BuyGoodsMessageComponent on add
 * and on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuyGoodsMessageGroupEventListener
    {
        void BuyGoodsMessageAdded(UIEntityId entityId, BuyGoodsMessageComponent component);
        void BuyGoodsMessageRemoved(UIEntityId entityId, BuyGoodsMessageComponent component);
    }
}
