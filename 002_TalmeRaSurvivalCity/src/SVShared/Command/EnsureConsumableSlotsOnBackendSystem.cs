/*
 * Reacts to each newly added LoadVillageCommand by comparing the player's level with every
 * consumable slot balance entry in the meta context. When an entry is already unlocked at that
 * level but its id has no slot in the village's consumable config, it creates one new command
 * entity flagged EnsureConsumableSlotsInBackendCommand for other systems to handle. At most one
 * such flag is raised per load command.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class EnsureConsumableSlotsOnBackendSystem : ReactiveSystem<CommandEntity>
    {
        readonly CommandContext commandContext;
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;

        public EnsureConsumableSlotsOnBackendSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext) : base(commandContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadVillageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadVillageCommand;
        }
        
        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
				// The method returns rather than continuing, so a missing player or config also
				// skips every later command in the same batch.
				if (!coreContext.hasPlayer) { return; }
                var playerLevel = coreContext.playerEntity.playerLevel.value;
                var villageConfig = metaContext.GetEntityWithVillageId(entity.loadVillageCommand.villageId);
                if (villageConfig == null || !villageConfig.hasVillageConfig) { return; }
                var villageSlotConfig = villageConfig.villageConfig.value.consumable;
                var consumableSlotBalanceEntities = metaContext.GetEntities(MetaMatcher.ConsumableSlotBalanceValues);
                foreach (var balanceSlotsEntry in consumableSlotBalanceEntities)
                {
                    var id = balanceSlotsEntry.consumableSlotBalanceValues.id;
                    // Example: at player level 5, with entries requiring levels 1, 3 and 7, only
                    // the first two qualify. A flag is raised if either of their ids is missing
                    // from slots. The level-7 entry is ignored even if it is missing.
                    if (balanceSlotsEntry.consumableSlotBalanceValues.requiredPlayerLevel <= playerLevel && !villageSlotConfig.slots.ContainsKey(id))
                    {
                        commandContext.CreateEntity().isEnsureConsumableSlotsInBackendCommand = true;
                        // One flag is enough per load command, so scanning stops at the first
                        // missing unlocked slot.
                        break;
                    }
                }
            }
        }
    }
}
