/*
 * Converts each NewPlayerVillageResponseCommand into a LoadVillageResponseCommand carrying the
 * same village, so a newly created village takes the same path as a loaded one.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class CreateLoadVillageResponseCommandOnNewPlayerVillageResponseSystem : ReactiveSystem<CommandEntity> {

        readonly CommandContext commandContext;

        public CreateLoadVillageResponseCommandOnNewPlayerVillageResponseSystem(CommandContext commandContext)
            : base(commandContext) {

            this.commandContext = commandContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.NewPlayerVillageResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasNewPlayerVillageResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach(var commandEntity in entities) {
                // Only the village field is copied; nothing else from the new-player response
                // reaches the load path.
                var response = new LoadVillageResponse() {
                    village = commandEntity.newPlayerVillageResponseCommand.value.village
                };
                
                // Adding LoadVillageResponseCommand puts the new entity into the collectors of the
                // systems in LoadVillageResponseFeature, which process it when they next execute.
                var loadVillageResponseCommand = commandContext.CreateEntity();
                loadVillageResponseCommand.AddLoadVillageResponseCommand(response);
            }
        }
    }
}
