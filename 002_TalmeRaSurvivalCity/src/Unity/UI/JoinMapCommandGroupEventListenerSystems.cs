/*
 * Puts the JoinMap listener replay system and the live add/remove relay into one composite, built
 * from the same UI and command contexts.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class JoinMapCommandGroupEventListenerSystems : Systems
    {
        public JoinMapCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyJoinMapCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new JoinMapCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
