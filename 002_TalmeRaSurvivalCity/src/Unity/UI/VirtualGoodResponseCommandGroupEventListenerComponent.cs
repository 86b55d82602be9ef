namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a virtual good response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class VirtualGoodResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IVirtualGoodResponseCommandGroupEventListener listener;
    }
}
