using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IGearDetailsConsumableUpgradeStateListener {
        void GearDetailsConsumableUpgradeChanged(TemplateId newTemplateId, int newOrder);
        void GearDetailsConsumableUpgradeRemoved();
    }
}
