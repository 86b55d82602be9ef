using Entitas.CodeGeneration.Attributes;
using Statistics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta.Gold;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IGoldPackageBalanceValuesStateListener {
        void GoldPackageBalanceValuesChanged(TemplateId newGoldPackageTemplateId, GoldPackageBalanceValues newValue);
        void GoldPackageBalanceValuesRemoved();
    }
}
