using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ILeaderboardNotSocialStateListener {
        void IsLeaderboardNotSocialChanged(bool newValue);
    }
}
