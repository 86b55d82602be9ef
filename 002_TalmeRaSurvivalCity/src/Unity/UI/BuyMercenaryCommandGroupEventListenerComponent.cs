namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a buy mercenary command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class BuyMercenaryCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IBuyMercenaryCommandGroupEventListener listener;
    }
}
