namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a equip weapon backend command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class EquipWeaponBackendCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IEquipWeaponBackendCommandGroupEventListener listener;
    }
}
