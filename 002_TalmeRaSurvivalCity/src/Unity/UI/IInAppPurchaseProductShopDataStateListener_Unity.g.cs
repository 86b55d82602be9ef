using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IInAppPurchaseProductShopDataStateListener {
        void InAppPurchaseProductShopDataChanged(TemplateId newTemplateId, string newVirtualGoodId, string newTitleId, string newVisualizationId);
        void InAppPurchaseProductShopDataRemoved();
    }
}
