namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a buy goods response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class BuyGoodsResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IBuyGoodsResponseCommandGroupEventListener listener;
    }
}
