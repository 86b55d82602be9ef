/*
 * Callbacks for gold-package purchase confirmation: template id, amount, costs, and visualisation
 * and title ids on change; nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConfirmPurchaseGoldPackageInfosStateListener {
        void ConfirmPurchaseGoldPackageInfosChanged(TemplateId newTemplateId, int newAmount, Costs newCosts, string newVisualisationId, string newTitleId);
        void ConfirmPurchaseGoldPackageInfosRemoved();
    }
}
