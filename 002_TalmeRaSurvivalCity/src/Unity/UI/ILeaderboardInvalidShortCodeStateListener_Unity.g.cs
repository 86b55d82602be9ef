using Entitas.CodeGeneration.Attributes;
using Statistics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta.Leaderboard;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ILeaderboardInvalidShortCodeStateListener {
        void IsLeaderboardInvalidShortCodeChanged(bool newValue);
    }
}
