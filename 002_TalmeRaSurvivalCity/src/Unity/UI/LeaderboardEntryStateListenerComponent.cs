using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the leaderboard entry state of one meta entity.
    /// </summary>
    [global::UIAttribute]
    public class LeaderboardEntryStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public ILeaderboardEntryStateListener listener;
    }
}
