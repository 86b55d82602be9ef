namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a equip weapon client command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class EquipWeaponClientCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IEquipWeaponClientCommandGroupEventListener listener;
    }
}
