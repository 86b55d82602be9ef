namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a unequip consumable from slot command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class UnequipConsumableFromSlotCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IUnequipConsumableFromSlotCommandGroupEventListener listener;
    }
}
