namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a buy daily offer response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class BuyDailyOfferResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IBuyDailyOfferResponseCommandGroupEventListener listener;
    }
}
