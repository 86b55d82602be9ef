/*
 * Groups the NewMercenaryResponse UI systems: one replays existing commands to newly added
 * listeners, the other forwards later changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NewMercenaryResponseCommandGroupEventListenerSystems : Systems
    {
        public NewMercenaryResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyNewMercenaryResponseCommandGroupEventListenerSystem(uiContext,commandContext));
            // This constructor takes commandContext first, whereas the Notify system takes
            // uiContext first.
            Add(new NewMercenaryResponseCommandGroupEventListenerSystem(commandContext,uiContext));
        }
    }
}
