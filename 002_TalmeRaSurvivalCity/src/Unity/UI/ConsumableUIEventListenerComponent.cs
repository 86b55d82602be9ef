namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when consumable UI is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class ConsumableUIEventListenerComponent : Entitas.IComponent
    {
        public IConsumableUIEventListener listener;
    }
}
