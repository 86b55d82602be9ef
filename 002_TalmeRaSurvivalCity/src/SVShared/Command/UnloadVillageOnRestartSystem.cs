/*
 * Turns each Restart command entity into a new command entity flagged UnloadVillageCommand in the
 * same command context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class UnloadVillageOnRestartSystem : ReactiveSystem<CommandEntity> {

		CommandContext context;

		public UnloadVillageOnRestartSystem(CommandContext commandContext) : base(commandContext) {
			context = commandContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
			return context.CreateCollector(CommandMatcher.Restart);
		}

		protected override bool Filter(CommandEntity entity) {
			return entity.isRestart;
		}

		protected override void Execute(List<CommandEntity> entities) {
			foreach (CommandEntity entity in entities) {
				// Two Restart entities in one batch produce two unload commands.
				context.CreateEntity().isUnloadVillageCommand = true;
			}
		}
	}
}
