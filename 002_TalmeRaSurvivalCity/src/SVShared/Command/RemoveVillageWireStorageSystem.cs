/*
 * Lowers the village's wire storage cap by the wire amount in each remove-village-storage command,
 * without going below zero. Filter rejects commands while no village resources entity exists, and
 * Entitas clears collected entities before Execute runs, so those commands are dropped for that
 * run. The wood system reacts to the same command type.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class RemoveVillageWireStorageSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public RemoveVillageWireStorageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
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
                
                // A wire amount of zero or less leaves the cap untouched.
                if (resources.wire > 0)
                {
                    var newMaxWire = villageResources.maxWire.amount - resources.wire;
                    // The result is clamped at zero: a cap of 10 minus a removal of 15 gives -5,
                    // which is stored as 0.
                    newMaxWire = Math.Max(newMaxWire, 0);
                    villageResources.ReplaceMaxWire(newMaxWire);
                }
            }
        }
    }
}
