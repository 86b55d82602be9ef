using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IInAppPurchaseStoreDataStateListener {
        void InAppPurchaseStoreDataChanged(string newLocalizedPrizeString, bool newEnabled, bool newAvailableToPurchase);
        void InAppPurchaseStoreDataRemoved();
    }
}
