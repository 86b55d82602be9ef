/*
 * Listener pair: change passes the new leaderboard meta entity id; removal takes no arguments.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISelectedLeaderboardUniqueStateListener
    {
        void SelectedLeaderboardChanged(MetaEntityId newLeaderboardEntityId);
        void SelectedLeaderboardRemoved();
    }
}
