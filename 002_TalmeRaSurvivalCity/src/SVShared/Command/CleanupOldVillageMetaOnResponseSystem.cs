/*
 * On each LoadVillageResponseCommand, finds the player who owns the incoming village and strips
 * the VillageConfig component from every meta entity indexed as owned by that player, so old
 * village meta is gone before the new response is written.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class CleanupOldVillageMetaOnResponseSystem : ReactiveSystem<CommandEntity> {

        readonly MetaContext metaContext;

        public CleanupOldVillageMetaOnResponseSystem(CommandContext commandContext, MetaContext metaContext)
            : base(commandContext) {

            this.metaContext = metaContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.LoadVillageResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasLoadVillageResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach(var commandEntity in entities) {

                VillageConfig village = commandEntity.loadVillageResponseCommand.value.village;
                // Assumes the owner has a player entity in MetaContext, because its id is read
                // directly; that entity id, not the raw owner id, keys the ownership index.
                MetaEntity playerEntity = metaContext.GetEntityWithPlayer(village.GetOwnerPlayerId());
                HashSet<MetaEntity> oldVillageConfigs = metaContext.GetEntitiesWithVillageOwnedByPlayer(playerEntity.id.value);

                foreach(MetaEntity oldVillageConfig in oldVillageConfigs) {
                    // Entitas throws when removing a component that is absent, so entities without
                    // a config are skipped; an empty set makes the loop do nothing.
                    if(oldVillageConfig.hasVillageConfig) {
                        oldVillageConfig.RemoveVillageConfig();
                    }
                }
            }
        }
    }
}
