/*
 * Turns each NewMercenaryResponseCommand into a new AddSurvivorCommand entity carrying the
 * mercenary's template id, stats and level, and leaves the response entity itself untouched.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class CreateAddSurvivorCommandOnBuyMercenaryResponseCommandSystem : ReactiveSystem<CommandEntity> {

        CommandContext commandContext;

        public CreateAddSurvivorCommandOnBuyMercenaryResponseCommandSystem(CommandContext commandContext)
            : base(commandContext) {

            this.commandContext = commandContext;
        }

        /// <summary>
        /// The collector gathers entities that gained the response component since the last run;
        /// Filter then drops any that lost it before Execute.
        /// </summary>
        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.NewMercenaryResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasNewMercenaryResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach(var commandEntity in entities) {
                // One new command entity is created per response, so two responses in the same
                // batch queue two survivors.
                commandContext.CreateEntity().AddAddSurvivorCommand(
                    commandEntity.newMercenaryResponseCommand.value.mercenaryTemplateId,
                    commandEntity.newMercenaryResponseCommand.value.mercenaryStats,
                    commandEntity.newMercenaryResponseCommand.value.mercenaryLevel
                    );
            }
        }
    }
}
