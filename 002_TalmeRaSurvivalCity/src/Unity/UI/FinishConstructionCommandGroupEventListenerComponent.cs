namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a finish construction command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class FinishConstructionCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IFinishConstructionCommandGroupEventListener listener;
    }
}
