using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class UnloadVillageFeature : Feature
    {
        public UnloadVillageFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new UnloadVillageSystem(commandContext, coreContext));
            Add(new DestroyUnloadedVillageSystem(commandContext, coreContext));
        }
    }

    /// <summary>
    /// Marks the village entity for destruction. Removing it is left to whatever processes the
    /// destroy flag.
    /// </summary>
    public class UnloadVillageSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;

        public UnloadVillageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.UnloadVillageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // The command is ignored when no village exists, so villageEntity is never read
            // without one.
            return entity.isUnloadVillageCommand && coreContext.hasVillage;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                coreContext.villageEntity.isDestroy = true;
            }
        }
    }

    /// <summary>
    /// Destroys the unloaded village and what depends on it at once, as the core's destroy system
    /// does, so that a village loaded in the same frame finds none of them.
    /// </summary>
    public class DestroyUnloadedVillageSystem : ReactiveSystem<CommandEntity>
    {
        private readonly IGroup<CoreEntity> flaggedEntities;

        public DestroyUnloadedVillageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            flaggedEntities = coreContext.GetGroup(CoreMatcher.Destroy);
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.UnloadVillageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.isUnloadVillageCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in flaggedEntities.GetEntities())
            {
                Core.DestroyCoreEntitiesMarkedForDestructionSystem.Destroy(entity);
            }
        }
    }
}
