/*
 * Paired callbacks for buy-shop-loot-case response commands, passing the command entity id and the
 * response component on addition and on removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IBuyShopLootCaseResponseCommandGroupEventListener {
        void BuyShopLootCaseResponseCommandAdded(CommandEntityId entityId, BuyShopLootCaseResponseCommandComponent component);
        void BuyShopLootCaseResponseCommandRemoved(CommandEntityId entityId, BuyShopLootCaseResponseCommandComponent component);
    }
}
