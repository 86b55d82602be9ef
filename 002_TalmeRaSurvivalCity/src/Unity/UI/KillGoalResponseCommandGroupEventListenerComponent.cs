namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a kill goal response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class KillGoalResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IKillGoalResponseCommandGroupEventListener listener;
    }
}
