using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IGoldPackageBalanceValuesStateListener {
        void GoldPackageBalanceValuesChanged(TemplateId newGoldPackageTemplateId, GoldPackageBalanceValues newValue);
        void GoldPackageBalanceValuesRemoved();
    }
}
