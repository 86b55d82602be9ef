namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a swap survivors command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class SwapSurvivorsCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ISwapSurvivorsCommandGroupEventListener listener;
    }
}
