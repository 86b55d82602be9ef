namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a equip cosumable in slot command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class EquipCosumableInSlotCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IEquipCosumableInSlotCommandGroupEventListener listener;
    }
}
