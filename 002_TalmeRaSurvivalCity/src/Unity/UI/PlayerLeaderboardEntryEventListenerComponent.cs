namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when player leaderboard entry is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class PlayerLeaderboardEntryEventListenerComponent : Entitas.IComponent
    {
        public IPlayerLeaderboardEntryEventListener listener;
    }
}
