/*
 * For each LoadVillageCommand, creates one consumable slot per entry of the village's consumable
 * slot config through the slot factory. Each slot gets its key as slot id, along with its
 * consumable class and granted level. The core context's slot index is then replaced with the
 * value stored in the config.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadConsumableSlotsSystem : ReactiveSystem<CommandEntity>
    {
        CoreContext coreContext;
        MetaContext metaContext;
        readonly IConsumableSlotFactory consumableSlotFactory;

        public LoadConsumableSlotsSystem(CommandContext commandContext, CoreContext coreContext,
            MetaContext metaContext, IConsumableSlotFactory consumableSlotFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.consumableSlotFactory = consumableSlotFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadVillageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadVillageCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var villageConfig = metaContext.GetEntityWithVillageId(entity.loadVillageCommand.villageId);
                // Unlike the ensure-slots check, a missing config skips only this command, not the
                // rest of the batch.
                if (villageConfig == null)
                    continue;
                var vc = villageConfig.villageConfig.value;
                foreach (var slot in vc.consumable.slots)
                {
                    consumableSlotFactory.Create(coreContext, metaContext, slot.Key, slot.Value.consumableClass, slot.Value.grantedForLevel);
                }
                // Replace adds the unique component if it is absent and overwrites it otherwise,
                // so repeated loads leave a single index.
                coreContext.ReplaceConsumableSlotsIndex(vc.consumable.slotsIndex);
            }
        }
    }
}
