/*
 * Clears the core freeze-time flag once a start-night response command appears in the command
 * context. StartNightFakeResponseSystem creates such commands.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class RemoveFreezeTimeOnStartNightResponseSystem : ReactiveSystem<CommandEntity>
    {
        CoreContext coreContext;

        public RemoveFreezeTimeOnStartNightResponseSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.StartNightResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // The freeze check means Execute runs only when there is a flag to clear. How many
            // responses are in the batch does not matter.
            return entity.hasStartNightResponseCommand && coreContext.isFreezeTime;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            coreContext.isFreezeTime = false;
        }
    }
}
