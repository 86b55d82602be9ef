/*
 * Selects a leaderboard and closes the daily login window through the shared ECS contexts. On each
 * enable, a fresh LeaderboardService over the meta context resolves the configured leaderboard's
 * entity id, which becomes the UI context's selected leaderboard.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
    public class PlayerProgressUIBehaviour : MonoBehaviour
    {
        public LeaderboardConfig leaderboardConfig;
        
        void OnEnable()
        {
            var uiContext = UnityContexts.SharedInstance.UI;
            var metaContext  = UnityContexts.SharedInstance.Contexts.meta;
            var leaderboardService = new LeaderboardService(metaContext);
            var entityId =  leaderboardService.GetLeaderboard(leaderboardConfig);
            uiContext.ReplaceSelectedLeaderboard(entityId);
        }

        /// <summary>
        /// Only queues an action entity carrying the close flag; the window closes wherever that
        /// action is processed.
        /// </summary>
        public void CloseDailyLoginRewards()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCloseDailyLoginWindowAction = true;
        }
    }
}
