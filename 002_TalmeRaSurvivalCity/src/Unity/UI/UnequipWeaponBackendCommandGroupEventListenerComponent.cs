namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a unequip weapon backend command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class UnequipWeaponBackendCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IUnequipWeaponBackendCommandGroupEventListener listener;
    }
}
