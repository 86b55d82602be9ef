namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a select consumable command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class SelectConsumableCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ISelectConsumableCommandGroupEventListener listener;
    }
}
