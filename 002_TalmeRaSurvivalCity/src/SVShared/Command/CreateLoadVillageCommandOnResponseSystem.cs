/*
 * Reacts to a LoadVillageResponseCommand by issuing a LoadVillageCommand for the received
 * village's id, but only while CoreContext holds no Village yet.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class CreateLoadVillageCommandOnResponseSystem : ReactiveSystem<CommandEntity> {

        CommandContext commandContext;
        CoreContext coreContext;

        public CreateLoadVillageCommandOnResponseSystem(CommandContext commandContext, CoreContext coreContext)
            : base(commandContext) {

            this.commandContext = commandContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.LoadVillageResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            // The Village check runs when the batch executes; if a village is already loaded in
            // core, no load command is created, though the meta systems in the same feature still
            // process the response.
            return entity.hasLoadVillageResponseCommand && !coreContext.hasVillage;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach(var commandEntity in entities) {
                VillageConfig village = commandEntity.loadVillageResponseCommand.value.village;

                // The raw id is wrapped in a VillageId because LoadVillageCommand takes that type.
                var villageId = new VillageId() {
                    value = village.id
                };

                var loadVillageCommand = commandContext.CreateEntity();
                loadVillageCommand.AddLoadVillageCommand(villageId);
            }
        }
    }
}
