using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Destroys the command entities flagged with Destroy. Added last, so every other feature of
    /// the frame has read the commands before they go.
    /// </summary>
    public class DestroyCommandFeature : Feature
    {
        public DestroyCommandFeature(CommandContext commandContext)
        {
            Add(new DestroyCommandEntitiesMarkedForDestructionSystem(commandContext));
        }
    }

    /// <summary>
    /// Destroys each command entity as soon as it is flagged with Destroy.
    /// </summary>
    public class DestroyCommandEntitiesMarkedForDestructionSystem : ReactiveSystem<CommandEntity>
    {
        public DestroyCommandEntitiesMarkedForDestructionSystem(CommandContext commandContext) : base(commandContext)
        {
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.Destroy);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.isDestroy;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.Destroy();
            }
        }
    }
}
