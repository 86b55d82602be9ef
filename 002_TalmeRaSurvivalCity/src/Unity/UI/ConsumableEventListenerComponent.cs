namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when consumable is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class ConsumableEventListenerComponent : Entitas.IComponent
    {
        public IConsumableEventListener listener;
    }
}
