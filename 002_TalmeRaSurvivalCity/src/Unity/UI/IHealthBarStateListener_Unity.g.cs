using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IHealthBarStateListener {
        void HealthBarChanged(HealthBarDisplayType newDisplayType, System.Numerics.Vector2 newOffset);
        void HealthBarRemoved();
    }
}
