/*
 * Confirms the removal of survivors that the limit systems flagged. A RemoveSurvivorCommand names
 * a core entity by id. Only if that entity carries FlaggedToBeRemoved does the system emit a
 * DestroySurvivorCommand with the entity's SurvivorId. Commands for unflagged survivors produce
 * nothing.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class RemoveSurvivorFeature : Feature
    {
        public RemoveSurvivorFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new AddDestroySurvivorCommandOnRemoveSurvivorCommandSystem(commandContext, coreContext));
        }
    }

    public class AddDestroySurvivorCommandOnRemoveSurvivorCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CommandContext commandContext;
        private CoreContext coreContext;

        public AddDestroySurvivorCommandOnRemoveSurvivorCommandSystem(CommandContext commandContext,
            CoreContext coreContext) : base(commandContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.RemoveSurvivorCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasRemoveSurvivorCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Looked up by core entity id, not by SurvivorId; the emitted destroy command
                // switches to the SurvivorId.
                CoreEntity survivorEntity =
                    coreContext.GetEntityWithId(entity.removeSurvivorCommand.survivorEntityId);

                // The flag is set by FlagSurvivorToBeRemovedSystem and moved by
                // SwapSurvivorToBeRemovedSystem, so this check lets only the currently chosen
                // survivor through to destruction.
                if (survivorEntity.isFlaggedToBeRemoved)
                {
                    commandContext.CreateEntity()
                        .AddDestroySurvivorCommand(survivorEntity.survivor.survivorId);
                }
            }
        }
    }
}
