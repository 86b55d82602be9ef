/*
 * Callbacks for loot-case purchase confirmation: template id, rarity, costs and pick count on
 * change; nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConfirmPurchaseLootCaseInfosStateListener {
        void ConfirmPurchaseLootCaseInfosChanged(TemplateId newTemplateId, RarityType newRarityType, Costs newCosts, int newPicks);
        void ConfirmPurchaseLootCaseInfosRemoved();
    }
}
