namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when upgrade is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class UpgradeEventListenerComponent : Entitas.IComponent
    {
        public IUpgradeEventListener listener;
    }
}
