namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding game over change as a group.
    /// </summary>
    [global::UIAttribute]
    public class GameOverGroupEventListenerComponent : Entitas.IComponent
    {
        public IGameOverGroupEventListener listener;
    }
}
