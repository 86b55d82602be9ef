using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ILeaderboardStateListener {
        void LeaderboardChanged(string newId, TalmeRa.SurvivalCity.SVShared.LeaderboardConfig newLeaderboardConfig, System.DateTime newDate);
        void LeaderboardRemoved();
    }
}
