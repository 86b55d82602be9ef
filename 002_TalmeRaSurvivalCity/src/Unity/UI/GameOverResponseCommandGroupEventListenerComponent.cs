namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a game over response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class GameOverResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IGameOverResponseCommandGroupEventListener listener;
    }
}
