using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IEnragedStateListener {
        void EnragedChanged(float newWalkSpeedMultiplier, float newWeaponCooldownMultiplier);
        void EnragedRemoved();
    }
}
