/*
 * Forwards each ReloadVillageIdCommand's VillageConfig to the meta village service, which creates
 * or replaces the village meta data in the meta context. ReloadVillageIdFeature runs this system
 * before ReloadVillageSystem, which reacts to the same command on the core side. Each system has
 * its own collector, so both see every command.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class CreateOrReplaceVillageMetaOnReloadVillageIdSystem : ReactiveSystem<CommandEntity> {

        readonly MetaContext metaContext;
        readonly IMetaVillageService metaVillageService;

        public CreateOrReplaceVillageMetaOnReloadVillageIdSystem(CommandContext commandContext, MetaContext metaContext, IMetaVillageService metaVillageService) : base(commandContext) {
            this.metaContext = metaContext;
            this.metaVillageService = metaVillageService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.ReloadVillageIdCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasReloadVillageIdCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach (var entity in entities) {
                VillageConfig villageConfig = entity.reloadVillageIdCommand.villageConfig;
                metaVillageService.CreateOrReplaceVillageMeta(metaContext, villageConfig);
            }
        }
    }
}
