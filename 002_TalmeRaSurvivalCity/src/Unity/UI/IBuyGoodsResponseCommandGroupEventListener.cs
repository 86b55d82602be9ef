/*
 * Callbacks that get the command entity id and the BuyGoodsResponseCommandComponent when that
 * response command is added or removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuyGoodsResponseCommandGroupEventListener
    {
        void BuyGoodsResponseCommandAdded(CommandEntityId entityId, BuyGoodsResponseCommandComponent component);
        void BuyGoodsResponseCommandRemoved(CommandEntityId entityId, BuyGoodsResponseCommandComponent component);
    }
}
