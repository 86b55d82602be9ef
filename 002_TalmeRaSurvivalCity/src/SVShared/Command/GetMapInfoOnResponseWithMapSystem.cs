/*
 * Requests map information for a loaded village: each LoadVillageResponseCommand whose village
 * carries a non-empty map id produces a new GetMapInfoCommand entity with that id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class GetMapInfoOnResponseWithMapSystem : ReactiveSystem<CommandEntity> {

        CommandContext commandContext;

        public GetMapInfoOnResponseWithMapSystem(CommandContext commandContext, CoreContext coreContext)
            : base(commandContext) {

            this.commandContext = commandContext;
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

                // A village with an empty map id gets no request, so no map info is fetched for
                // it, and this system does nothing else with the response.
                if(!village.mapId.IsEmpty()) {
                    commandContext.CreateEntity().AddGetMapInfoCommand(village.mapId);
                }
            }
        }
    }
}
