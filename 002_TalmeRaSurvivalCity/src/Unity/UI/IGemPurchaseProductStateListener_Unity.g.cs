using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IGemPurchaseProductStateListener {
        void GemPurchaseProductChanged(int newGemAmount);
        void GemPurchaseProductRemoved();
    }
}
