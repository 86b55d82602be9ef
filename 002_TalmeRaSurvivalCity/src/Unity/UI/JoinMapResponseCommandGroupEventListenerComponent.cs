namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a join map response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class JoinMapResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IJoinMapResponseCommandGroupEventListener listener;
    }
}
