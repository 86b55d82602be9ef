namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a defeat response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class DefeatResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IDefeatResponseCommandGroupEventListener listener;
    }
}
