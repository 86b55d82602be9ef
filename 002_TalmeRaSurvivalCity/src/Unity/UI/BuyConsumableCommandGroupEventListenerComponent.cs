namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a buy consumable command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class BuyConsumableCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IBuyConsumableCommandGroupEventListener listener;
    }
}
