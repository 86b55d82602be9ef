using Entitas.CodeGeneration.Attributes;
using Statistics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;
using TalmeRa.SurvivalCity.SVShared.Meta.Leaderboard;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ILeaderboardEntryStateListener {
        void LeaderboardEntryChanged(MetaEntityId newLeaderboardEntityId, MetaEntityId newPlayerEntityId, int newRank, int newScore, string newCountry, string newCity, System.DateTime newDate);
        void LeaderboardEntryRemoved();
    }
}
