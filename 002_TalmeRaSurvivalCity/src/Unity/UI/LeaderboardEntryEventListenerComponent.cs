namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when leaderboard entry is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class LeaderboardEntryEventListenerComponent : Entitas.IComponent
    {
        public ILeaderboardEntryEventListener listener;
    }
}
