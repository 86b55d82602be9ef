/*
 * Paired callbacks for buy-shop-loot-case commands, each receiving the command entity id and its
 * component, once when added and once when removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IBuyShopLootCaseCommandGroupEventListener {
        void BuyShopLootCaseCommandAdded(CommandEntityId entityId, BuyShopLootCaseCommandComponent component);
        void BuyShopLootCaseCommandRemoved(CommandEntityId entityId, BuyShopLootCaseCommandComponent component);
    }
}
