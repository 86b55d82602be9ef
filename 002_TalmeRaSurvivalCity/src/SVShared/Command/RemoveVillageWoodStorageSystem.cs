/*
 * Lowers the village's wood storage cap by the wood amount in each remove-village-storage command,
 * without going below zero. Filter rejects commands while no village resources entity exists, and
 * Entitas clears collected entities before Execute runs, so those commands are dropped for that
 * run. The wire system reacts to the same command type.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class RemoveVillageWoodStorageSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public RemoveVillageWoodStorageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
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
                var resources = entity.removeVillageStorageCommand.value;
                var villageResources = coreContext.villageResourcesEntity;

                // A wood amount of zero or less leaves the cap untouched.
                if (resources.wood > 0)
                {
                    var newMaxWood = villageResources.maxWood.amount - resources.wood;
                    // The result is clamped at zero: a cap of 8 minus a removal of 20 gives -12,
                    // which is stored as 0.
                    newMaxWood = Math.Max(newMaxWood, 0);
                    villageResources.ReplaceMaxWood(newMaxWood);
                }
            }
        }
    }
}
