/*
 * Callbacks for mercenary purchase confirmation: the mercenary's UI and meta entity ids, costs and
 * level on change; nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConfirmPurchaseMercenaryInfosStateListener {
        void ConfirmPurchaseMercenaryInfosChanged(UIEntityId newMercenaryUiEntityId, MetaEntityId newMercenaryMetaEntityId, Costs newCosts, int newLevel);
        void ConfirmPurchaseMercenaryInfosRemoved();
    }
}
