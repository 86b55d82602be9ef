namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique stranger player info on visit changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class StrangerPlayerInfoOnVisitUniqueStateListenerComponent : Entitas.IComponent
    {
        public IStrangerPlayerInfoOnVisitUniqueStateListener listener;
    }
}
