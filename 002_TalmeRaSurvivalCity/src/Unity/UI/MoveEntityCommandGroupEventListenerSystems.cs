/*
 * Groups the MoveEntity UI systems: one replays existing commands to new listeners and one
 * forwards later changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MoveEntityCommandGroupEventListenerSystems : Systems
    {
        public MoveEntityCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            // The constructors take the two contexts in opposite order.
            Add(new NotifyMoveEntityCommandGroupEventListenerSystem(uiContext,commandContext));
            Add(new MoveEntityCommandGroupEventListenerSystem(commandContext,uiContext));
        }
    }
}
