/*
 * Turns each SetupDefeatState into a kill-goal response command. The defeat result's previous and
 * new loot levels and kill totals are copied into a KillGoalResponse, which is attached to a new
 * entity in the command context.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class CreateKillGoalResponseCommandOnSetupDefeatStateSystem : ReactiveSystem<CoreEntity> {

        /// <summary>
        /// Receives the created command entities, while the trigger itself watches the core
        /// context.
        /// </summary>
        readonly CommandContext commandContext;

        public CreateKillGoalResponseCommandOnSetupDefeatStateSystem(CoreContext coreContext, CommandContext commandContext) : base(coreContext) {
            this.commandContext = commandContext;
        }
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // Fires on add and on replacement, so replacing SetupDefeatState creates another
            // command.
            return context.CreateCollector(
                CoreMatcher.SetupDefeatState
            );
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasSetupDefeatState;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities)
            {
                var defeatResult = entity.setupDefeatState.defeatResult;

                // Names differ between the two types: killGoalLootLevel becomes newLootLevel and
                // totalKilledUnits becomes newTotalKilledUnits.
                var killGoalResponse = new KillGoalResponse
                {
                    newLootLevel = defeatResult.killGoalLootLevel,
                    previousLootLevel = defeatResult.previousKillGoalLootLevel,
                    previousTotalKilledUnits = defeatResult.previousTotalKilledUnits,
                    newTotalKilledUnits = defeatResult.totalKilledUnits
                };

                commandContext.CreateEntity().AddKillGoalResponseCommand(killGoalResponse);
            }
        }
    }
}
