namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding buy goods message change as a group.
    /// </summary>
    [global::UIAttribute]
    public class BuyGoodsMessageGroupEventListenerComponent : Entitas.IComponent
    {
        public IBuyGoodsMessageGroupEventListener listener;
    }
}
