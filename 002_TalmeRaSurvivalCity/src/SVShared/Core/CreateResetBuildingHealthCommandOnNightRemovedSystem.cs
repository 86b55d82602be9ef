/*
 * Issues a ResetBuildingHealthCommand in the command context each time an entity loses its Night
 * component.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateResetBuildingHealthCommandOnNightRemovedSystem : ReactiveSystem<CoreEntity>
    {
        readonly CommandContext commandContext;

        public CreateResetBuildingHealthCommandOnNightRemovedSystem(
            CoreContext coreContext,
            CommandContext commandContext
        ) : base(coreContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Night.Removed()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities that got Night back before this system ran are skipped, so a night that is
            // removed and quickly re-added issues no command.
            return !entity.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // One command is created per collected entity, so several entities losing Night in the
            // same pass produce several commands. Each command is just a flagged entity with no
            // data.
            foreach (var entity in entities)
            {
                commandContext
                    .CreateEntity()
                    .isResetBuildingHealthCommand = true
                ;
            }
        }
    }
}
