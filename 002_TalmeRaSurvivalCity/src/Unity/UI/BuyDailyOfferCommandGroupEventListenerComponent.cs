namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a buy daily offer command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class BuyDailyOfferCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IBuyDailyOfferCommandGroupEventListener listener;
    }
}
