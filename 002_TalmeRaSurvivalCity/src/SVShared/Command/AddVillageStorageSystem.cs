using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Raises the village's maximum ammo by the command's ammo amount. The same
    /// AddVillageStorageCommand also drives one system for each other resource, and each reads only
    /// its own field.
    /// </summary>
    public class AddVillageAmmoStorageSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public AddVillageAmmoStorageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.AddVillageStorageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Commands are ignored when the village resources entity does not exist.
            return entity.hasAddVillageStorageCommand && coreContext.isVillageResources;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var addStorageAmount = entity.addVillageStorageCommand.value;
                var villageResourceEntity = coreContext.villageResourcesEntity;

                // Zero or negative amounts are skipped, so this command can never lower the cap.
                // Removing storage has its own command.
                if (addStorageAmount.ammo <= 0)
                {
                    continue;
                }

                // Caps add up across commands in one batch. For example, max 100 with commands of
                // 20 and 30 gives 150.
                villageResourceEntity.ReplaceMaxAmmo(villageResourceEntity.maxAmmo.amount + addStorageAmount.ammo);
            }
        }
    }

    /// <summary>
    /// Raises the maximum food by the command's food amount. Non-positive amounts are ignored.
    /// </summary>
    public class AddVillageFoodStorageSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public AddVillageFoodStorageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.AddVillageStorageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasAddVillageStorageCommand && coreContext.isVillageResources;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var addStorageAmount = entity.addVillageStorageCommand.value;
                var villageResourceEntity = coreContext.villageResourcesEntity;

                if (addStorageAmount.food <= 0)
                {
                    continue;
                }

                villageResourceEntity.ReplaceMaxFood(villageResourceEntity.maxFood.amount + addStorageAmount.food);
            }
        }
    }

    /// <summary>
    /// Raises the maximum metal by the command's metal amount. Non-positive amounts are ignored.
    /// </summary>
    public class AddVillageMetalStorageSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public AddVillageMetalStorageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.AddVillageStorageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasAddVillageStorageCommand && coreContext.isVillageResources;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var addStorageAmount = entity.addVillageStorageCommand.value;
                var villageResourceEntity = coreContext.villageResourcesEntity;

                if (addStorageAmount.metal <= 0)
                {
                    continue;
                }

                villageResourceEntity.ReplaceMaxMetal(villageResourceEntity.maxMetal.amount + addStorageAmount.metal);
            }
        }
    }

    /// <summary>
    /// Raises the maximum stone by the command's stone amount. Non-positive amounts are ignored.
    /// </summary>
    public class AddVillageStoneStorageSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public AddVillageStoneStorageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.AddVillageStorageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasAddVillageStorageCommand && coreContext.isVillageResources;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var addStorageAmount = entity.addVillageStorageCommand.value;
                var villageResourceEntity = coreContext.villageResourcesEntity;

                if (addStorageAmount.stone <= 0)
                {
                    continue;
                }

                villageResourceEntity.ReplaceMaxStone(villageResourceEntity.maxStone.amount + addStorageAmount.stone);
            }
        }
    }

    /// <summary>
    /// Each system handles one resource field of the same command, so one command can raise several
    /// caps at once.
    /// </summary>
    public class AddVillageStorageFeature : Feature
    {
        public AddVillageStorageFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new AddVillageAmmoStorageSystem(commandContext, coreContext));
            Add(new AddVillageWireStorageSystem(commandContext, coreContext));
            Add(new AddVillageFoodStorageSystem(commandContext, coreContext));
            Add(new AddVillageMetalStorageSystem(commandContext, coreContext));
            Add(new AddVillageStoneStorageSystem(commandContext, coreContext));
            Add(new AddVillageWoodStorageSystem(commandContext, coreContext));
        }
    }

    /// <summary>
    /// Raises the maximum wire by the command's wire amount. Non-positive amounts are ignored.
    /// </summary>
    public class AddVillageWireStorageSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public AddVillageWireStorageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.AddVillageStorageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasAddVillageStorageCommand && coreContext.isVillageResources;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var addStorageAmount = entity.addVillageStorageCommand.value;
                var villageResourceEntity = coreContext.villageResourcesEntity;

                if (addStorageAmount.wire <= 0)
                {
                    continue;
                }

                villageResourceEntity.ReplaceMaxWire(villageResourceEntity.maxWire.amount + addStorageAmount.wire);
            }
        }
    }

    /// <summary>
    /// Raises the maximum wood by the command's wood amount. Non-positive amounts are ignored.
    /// </summary>
    public class AddVillageWoodStorageSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public AddVillageWoodStorageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.AddVillageStorageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasAddVillageStorageCommand && coreContext.isVillageResources;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var addStorageAmount = entity.addVillageStorageCommand.value;
                var villageResourceEntity = coreContext.villageResourcesEntity;
                
                if (addStorageAmount.wood <= 0)
                {
                    continue;
                }

                villageResourceEntity.ReplaceMaxWood(villageResourceEntity.maxWood.amount + addStorageAmount.wood);
            }
        }
    }
}
