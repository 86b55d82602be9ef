using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Commands live for one frame: every command entity that got its id since the last frame is
    /// flagged with Destroy here, and DestroyCommandFeature, added last, destroys it after all
    /// other features have read it.
    /// </summary>
    public class FlagWithDestroyFeature : Feature
    {
        public FlagWithDestroyFeature(CommandContext commandContext)
        {
            Add(new FlagNewCommandsWithDestroySystem(commandContext));
        }
    }

    /// <summary>
    /// Flags every command entity that received its id with Destroy.
    /// </summary>
    public class FlagNewCommandsWithDestroySystem : ReactiveSystem<CommandEntity>
    {
        public FlagNewCommandsWithDestroySystem(CommandContext commandContext) : base(commandContext)
        {
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.Id);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasId && !entity.isDestroy;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isDestroy = true;
            }
        }
    }
}
