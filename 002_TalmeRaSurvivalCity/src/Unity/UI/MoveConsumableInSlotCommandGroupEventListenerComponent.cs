namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a move consumable in slot command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class MoveConsumableInSlotCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IMoveConsumableInSlotCommandGroupEventListener listener;
    }
}
