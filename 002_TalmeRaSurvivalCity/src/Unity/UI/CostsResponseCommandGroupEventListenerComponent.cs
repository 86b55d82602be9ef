namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a costs response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class CostsResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ICostsResponseCommandGroupEventListener listener;
    }
}
