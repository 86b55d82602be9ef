namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique selected leaderboard changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class SelectedLeaderboardUniqueStateListenerComponent : Entitas.IComponent
    {
        public ISelectedLeaderboardUniqueStateListener listener;
    }
}
