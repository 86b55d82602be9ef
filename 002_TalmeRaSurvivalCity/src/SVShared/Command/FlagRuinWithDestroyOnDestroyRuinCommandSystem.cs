/*
 * Flags the ruin named by each destroy-ruin command with Destroy.
 * GrantIncomeForRuinOnDestroyRuinCommandSystem reacts to the same command through its own
 * collector, so both systems see every such command.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class FlagRuinWithDestroyOnDestroyRuinCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public FlagRuinWithDestroyOnDestroyRuinCommandSystem(CommandContext commandContext, CoreContext coreContext) :
            base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.DestroyRuinCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasDestroyRuinCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var command = entity.destroyRuinCommand;

                // The ruin is found through the Ruin index by the command's buildingId. Setting
                // isDestroy is the only change made to it here.
                var ruinEntity = coreContext.GetEntityWithRuin(command.buildingId);

                ruinEntity.isDestroy = true;
            }
        }
    }
}
