using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IGoldPurchaseProductStateListener {
        void GoldPurchaseProductChanged(int newGoldAmount);
        void GoldPurchaseProductRemoved();
    }
}
