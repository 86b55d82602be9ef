namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when map leaderboard is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class MapLeaderboardEventListenerComponent : Entitas.IComponent
    {
        public IMapLeaderboardEventListener listener;
    }
}
