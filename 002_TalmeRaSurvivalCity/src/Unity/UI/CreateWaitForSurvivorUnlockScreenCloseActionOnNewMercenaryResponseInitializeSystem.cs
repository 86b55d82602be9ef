/*
 * Subscribes to the command group for NewMercenaryResponseCommand. Whenever a response joins the
 * group, it raises the context-wide WaitForSurvivorUnlockScreenCloseAction flag. Nothing in the
 * response is read; only its arrival matters.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateWaitForSurvivorUnlockScreenCloseActionOnNewMercenaryResponseInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        readonly UIContext uiContext;
        readonly IGroup<CommandEntity> newMercenaryResponseGroup;

        public CreateWaitForSurvivorUnlockScreenCloseActionOnNewMercenaryResponseInitializeSystem(UIContext uiContext, CommandContext commandContext)
        {
            this.uiContext = uiContext;
            this.newMercenaryResponseGroup = commandContext.GetGroup(CommandMatcher.NewMercenaryResponseCommand);
        }

        public void Initialize()
        {
            // Hooked in Initialize and unhooked in TearDown, so responses are only seen between
            // those calls.
            newMercenaryResponseGroup.OnEntityAdded += NewMercenaryResponseGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            newMercenaryResponseGroup.OnEntityAdded -= NewMercenaryResponseGroup_OnEntityAdded;
        }

        void NewMercenaryResponseGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // Only sets the flag while it is unset, so later responses leave the existing flag
            // entity in place.
            if (!uiContext.isWaitForSurvivorUnlockScreenCloseAction)
            {
                uiContext.isWaitForSurvivorUnlockScreenCloseAction = true;
            }

        }
    }
}
