namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when night preparation consumable slot is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class NightPreparationConsumableSlotEventListenerComponent : Entitas.IComponent
    {
        public INightPreparationConsumableSlotEventListener listener;
    }
}
