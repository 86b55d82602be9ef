/*
 * Hands the village from each LoadVillageResponseCommand to the meta village service, which
 * creates or replaces the village meta in MetaContext; that logic lives in the service.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class CreateOrReplaceVillageMetaOnResponseSystem : ReactiveSystem<CommandEntity> {

        readonly MetaContext metaContext;
        readonly IMetaVillageService metaVillageService;

        public CreateOrReplaceVillageMetaOnResponseSystem(CommandContext commandContext, MetaContext metaContext, IMetaVillageService metaVillageService)
            : base(commandContext) {

            this.metaContext = metaContext;
            this.metaVillageService = metaVillageService;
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
                // In LoadVillageResponseFeature this runs after
                // CleanupOldVillageMetaOnResponseSystem, so the meta written here is not stripped
                // by that cleanup in the same pass.
                metaVillageService.CreateOrReplaceVillageMeta(metaContext, village);
            }
        }
    }
}
