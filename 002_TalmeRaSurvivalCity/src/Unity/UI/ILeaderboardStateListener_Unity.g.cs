using Entitas.CodeGeneration.Attributes;
using Statistics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta.Leaderboard;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ILeaderboardStateListener {
        void LeaderboardChanged(string newId, TalmeRa.SurvivalCity.SVShared.LeaderboardConfig newLeaderboardConfig, System.DateTime newDate);
        void LeaderboardRemoved();
    }
}
