using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Lowers the maximum ammo by the command's ammo amount. Sibling systems handle the other
    /// resource fields of the same command.
    /// </summary>
    public class RemoveVillageAmmoStorageSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public RemoveVillageAmmoStorageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.RemoveVillageStorageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Commands are ignored when the village resources entity does not exist.
            return entity.hasRemoveVillageStorageCommand && coreContext.isVillageResources;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var removedAmount = entity.removeVillageStorageCommand.value;
                var villageResourceEntity = coreContext.villageResourcesEntity;

                // Zero or negative amounts are skipped, so this command can never raise the cap.
                if (removedAmount.ammo <= 0)
                {
                    continue;
                }

                var newMaxAmmo = villageResourceEntity.maxAmmo.amount - removedAmount.ammo;
                
                // The cap is clamped at zero. For example, max 30 minus 50 gives 0, not -20.
                newMaxAmmo = Math.Max(newMaxAmmo, 0);

                villageResourceEntity.ReplaceMaxAmmo(newMaxAmmo);
            }
        }
    }

    /// <summary>
    /// Lowers the maximum food, with a floor of zero. Non-positive amounts are ignored.
    /// </summary>
    public class RemoveVillageFoodStorageSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public RemoveVillageFoodStorageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.RemoveVillageStorageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasRemoveVillageStorageCommand && coreContext.isVillageResources;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var removedAmount = entity.removeVillageStorageCommand.value;
                var villageResourceEntity = coreContext.villageResourcesEntity;

                if (removedAmount.food <= 0)
                {
                    continue;
                }

                var newMaxFood = villageResourceEntity.maxFood.amount - removedAmount.food;
                
                newMaxFood = Math.Max(newMaxFood, 0);
                
                villageResourceEntity.ReplaceMaxFood(newMaxFood);
            }
        }
    }

    /// <summary>
    /// Lowers the maximum metal, with a floor of zero. Non-positive amounts are ignored.
    /// </summary>
    public class RemoveVillageMetalStorageSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public RemoveVillageMetalStorageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.RemoveVillageStorageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasRemoveVillageStorageCommand && coreContext.isVillageResources;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var removedAmount = entity.removeVillageStorageCommand.value;
                var villageResourceEntity = coreContext.villageResourcesEntity;

                if (removedAmount.metal <= 0)
                {
                    continue;
                }

                var newMaxMetal = villageResourceEntity.maxMetal.amount - removedAmount.metal;
                
                newMaxMetal = Math.Max(newMaxMetal, 0);

                villageResourceEntity.ReplaceMaxMetal(newMaxMetal);
            }
        }
    }

    /// <summary>
    /// Lowers the maximum stone, with a floor of zero. Non-positive amounts are ignored.
    /// </summary>
    public class RemoveVillageStoneStorageSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public RemoveVillageStoneStorageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.RemoveVillageStorageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasRemoveVillageStorageCommand && coreContext.isVillageResources;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var removedAmount = entity.removeVillageStorageCommand.value;
                var villageResourceEntity = coreContext.villageResourcesEntity;

                if (removedAmount.stone <= 0)
                {
                    continue;
                }

                var newMaxStone = villageResourceEntity.maxStone.amount - removedAmount.stone;
                
                newMaxStone = Math.Max(newMaxStone, 0);
                
                villageResourceEntity.ReplaceMaxStone(newMaxStone);
            }
        }
    }

    /// <summary>
    /// There is one system for each resource, so one command can lower several caps at once.
    /// </summary>
    public class RemoveVillageStorageFeature : Feature
    {
        public RemoveVillageStorageFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new RemoveVillageAmmoStorageSystem(commandContext, coreContext));
            Add(new RemoveVillageWireStorageSystem(commandContext, coreContext));
            Add(new RemoveVillageFoodStorageSystem(commandContext, coreContext));
            Add(new RemoveVillageMetalStorageSystem(commandContext, coreContext));
            Add(new RemoveVillageStoneStorageSystem(commandContext, coreContext));
            Add(new RemoveVillageWoodStorageSystem(commandContext, coreContext));
        }
    }
}
