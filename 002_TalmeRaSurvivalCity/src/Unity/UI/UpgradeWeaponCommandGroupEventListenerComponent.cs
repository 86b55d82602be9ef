namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a upgrade weapon command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class UpgradeWeaponCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IUpgradeWeaponCommandGroupEventListener listener;
    }
}
