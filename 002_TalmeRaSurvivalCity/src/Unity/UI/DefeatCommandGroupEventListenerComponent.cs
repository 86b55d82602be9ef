namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a defeat command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class DefeatCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IDefeatCommandGroupEventListener listener;
    }
}
