using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the map leaderboard entry state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class MapLeaderboardEntryStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IMapLeaderboardEntryStateListener listener;
    }
}
