namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding leaderboard update request change as a group.
    /// </summary>
    [global::UIAttribute]
    public class LeaderboardUpdateRequestGroupEventListenerComponent : Entitas.IComponent
    {
        public ILeaderboardUpdateRequestGroupEventListener listener;
    }
}
