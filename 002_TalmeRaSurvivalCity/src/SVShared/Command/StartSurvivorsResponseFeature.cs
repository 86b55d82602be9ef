/*
 * Expands a start-survivors response into per-survivor commands: each entry of the response's
 * survivors dictionary, keyed by template id, becomes its own command entity. That entity holds an
 * AddSurvivorCommand with template, stats and level, and a NewSurvivorIdCommand with the
 * survivor's id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class CreateAddSurvivorCommandsOnStartSurvivorsResponseCommandSystem : ReactiveSystem<CommandEntity> {
		private readonly CommandContext commandContext;

		public CreateAddSurvivorCommandsOnStartSurvivorsResponseCommandSystem(CommandContext commandContext) : base(commandContext) {
			this.commandContext = commandContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
			return context.CreateCollector(CommandMatcher.StartSurvivorsResponseCommand);
		}

		protected override bool Filter(CommandEntity entity) {
			return entity.hasStartSurvivorsResponseCommand;
		}

		protected override void Execute(List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var responseResult = entity.startSurvivorsResponseCommand.value;
				foreach (var templateId in responseResult.survivors.Keys) {
					// Both commands go on one entity so the id stays paired with its survivor
					// data; an empty dictionary creates no entities, and entry order follows
					// dictionary enumeration.
					var survivorEntity = commandContext.CreateEntity();
					survivorEntity.AddAddSurvivorCommand(templateId,
						responseResult.survivors[templateId].survivorStats,
						responseResult.survivors[templateId].survivorLevel);

					survivorEntity.AddNewSurvivorIdCommand(responseResult.survivors[templateId].survivorId);
				}
			}
		}
	}

	public class StartSurvivorsResponseFeature : Feature {
		public StartSurvivorsResponseFeature(CommandContext commandContext) {
			Add(new CreateAddSurvivorCommandsOnStartSurvivorsResponseCommandSystem(commandContext));
		}
	}
}
