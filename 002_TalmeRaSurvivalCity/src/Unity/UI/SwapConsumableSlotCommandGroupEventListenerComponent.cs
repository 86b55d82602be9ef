namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a swap consumable slot command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class SwapConsumableSlotCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ISwapConsumableSlotCommandGroupEventListener listener;
    }
}
