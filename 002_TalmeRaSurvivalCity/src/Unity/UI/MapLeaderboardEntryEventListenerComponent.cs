namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when map leaderboard entry is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class MapLeaderboardEntryEventListenerComponent : Entitas.IComponent
    {
        public IMapLeaderboardEntryEventListener listener;
    }
}
