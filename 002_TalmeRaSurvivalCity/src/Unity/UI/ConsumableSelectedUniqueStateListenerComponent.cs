namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique consumable selected changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class ConsumableSelectedUniqueStateListenerComponent : Entitas.IComponent
    {
        public IConsumableSelectedUniqueStateListener listener;
    }
}
