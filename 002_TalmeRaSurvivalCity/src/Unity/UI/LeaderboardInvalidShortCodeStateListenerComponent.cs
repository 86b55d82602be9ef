using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the leaderboard invalid short code state of one meta entity.
    /// </summary>
    [global::UIAttribute]
    public class LeaderboardInvalidShortCodeStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public ILeaderboardInvalidShortCodeStateListener listener;
    }
}
