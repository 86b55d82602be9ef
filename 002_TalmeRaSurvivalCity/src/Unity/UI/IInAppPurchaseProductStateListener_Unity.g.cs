using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IInAppPurchaseProductStateListener {
        void InAppPurchaseProductChanged(string newId);
        void InAppPurchaseProductRemoved();
    }
}
