namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when gear details consumable upgrade is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class GearDetailsConsumableUpgradeEventListenerComponent : Entitas.IComponent
    {
        public IGearDetailsConsumableUpgradeEventListener listener;
    }
}
