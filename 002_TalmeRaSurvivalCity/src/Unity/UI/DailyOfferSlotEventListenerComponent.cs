namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when daily offer slot is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class DailyOfferSlotEventListenerComponent : Entitas.IComponent
    {
        public IDailyOfferSlotEventListener listener;
    }
}
