using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IEnrageStateListener {
        void EnrageChanged(long newEnrageTick, float newWalkSpeedMultiplier, float newAttackCooldownMultiplier);
        void EnrageRemoved();
    }
}
