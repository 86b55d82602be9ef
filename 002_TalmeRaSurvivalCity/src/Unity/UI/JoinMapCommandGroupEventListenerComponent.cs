namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a join map command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class JoinMapCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IJoinMapCommandGroupEventListener listener;
    }
}
