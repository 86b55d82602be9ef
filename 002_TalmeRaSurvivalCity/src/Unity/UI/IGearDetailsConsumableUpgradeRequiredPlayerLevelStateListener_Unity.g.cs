using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener {
        void GearDetailsConsumableUpgradeRequiredPlayerLevelChanged(int newRequiredPlayerLevel);
        void GearDetailsConsumableUpgradeRequiredPlayerLevelRemoved();
    }
}
