using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ILeaderboardEntryStateListener {
        void LeaderboardEntryChanged(MetaEntityId newLeaderboardEntityId, MetaEntityId newPlayerEntityId, int newRank, int newScore, string newCountry, string newCity, System.DateTime newDate);
        void LeaderboardEntryRemoved();
    }
}
