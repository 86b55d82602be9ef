/*
 * Groups the MoveConsumableInSlot UI systems: one replays existing commands to new listeners, the
 * other forwards later changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MoveConsumableInSlotCommandGroupEventListenerSystems : Systems
    {
        public MoveConsumableInSlotCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            // The constructors take the two contexts in opposite order.
            Add(new NotifyMoveConsumableInSlotCommandGroupEventListenerSystem(uiContext,commandContext));
            Add(new MoveConsumableInSlotCommandGroupEventListenerSystem(commandContext,uiContext));
        }
    }
}
