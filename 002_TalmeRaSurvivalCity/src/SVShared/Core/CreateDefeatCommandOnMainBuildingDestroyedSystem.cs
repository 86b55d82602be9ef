/*
 * Watches the core context for entities flagged MainBuildingDestroyed and, while a night is
 * running, issues a defeat command into the command context for other systems to act on.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Loses the night once the main building is destroyed during it.
    /// </summary>
    public class CreateDefeatCommandOnMainBuildingDestroyedSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly CommandContext commandContext;

        public CreateDefeatCommandOnMainBuildingDestroyedSystem(CoreContext coreContext, CommandContext commandContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.MainBuildingDestroyed);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isMainBuildingDestroyed && coreContext.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // One defeat command is created per batch, however many entities were collected,
            // because the entities themselves are not needed to decide the outcome.
            commandContext.CreateEntity().isDefeatCommand = true;
        }
    }
}
