namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a upgrade consumable command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class UpgradeConsumableCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IUpgradeConsumableCommandGroupEventListener listener;
    }
}
