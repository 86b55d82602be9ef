namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when consumable slot is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class ConsumableSlotEventListenerComponent : Entitas.IComponent
    {
        public IConsumableSlotEventListener listener;
    }
}
