/*
 * Turns on the UI's remove-survivor-from-village action flag as soon as a survivor-limit-exceeded
 * command enters the command context, unless the core context is flagged as a stranger village. It
 * listens to a group event instead of using a reactive collector, so the flag is set at the moment
 * the command matches rather than on the next execute. Initialize must run before such commands
 * appear, and TearDown unhooks the same handler.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateRemoveSurvivorFromVillageActionOnSurvivorLimitExceededSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly UIContext uiContext;
        private readonly CoreContext coreContext;
        private readonly IGroup<CommandEntity> survivorLimitExceededGroup;
        
        public CreateRemoveSurvivorFromVillageActionOnSurvivorLimitExceededSystem(UIContext uiContext, CommandContext commandContext, CoreContext coreContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            // The group is fetched once here, and Entitas keeps it up to date as command entities
            // change.
            survivorLimitExceededGroup = commandContext.GetGroup(CommandMatcher.SurvivorLimitExceededCommand);
        }

        public void Initialize()
        {
            survivorLimitExceededGroup.OnEntityAdded += SurvivorLimitExceededGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            survivorLimitExceededGroup.OnEntityAdded -= SurvivorLimitExceededGroup_OnEntityAdded;
        }

        private void SurvivorLimitExceededGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index,
            IComponent component)
        {
            // In a stranger village the flag is left as it was.
            if (!coreContext.isStrangerVillage)
            {
                uiContext.isRemoveSurvivorFromVillageAction = true;
            }
        }
    }
}
