namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when consumable equipped in slot is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class ConsumableEquippedInSlotEventListenerComponent : Entitas.IComponent
    {
        public IConsumableEquippedInSlotEventListener listener;
    }
}
