/*
 * Reacts to cancel-mission commands by creating one try-station command for each core entity
 * marked as on the cancelled mission, carrying that entity's id.
 * TryStationSurvivorInFirstEmptySpotSystem does the stationing later. This system must run while
 * the on-mission marks still exist.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class CreateTryStationSurvivorInFirstEmptySpotCommandOnCancelMissionCommandSystem : ReactiveSystem<CommandEntity>
	{
		readonly CommandContext commandContext;
		readonly CoreContext coreContext;

		public CreateTryStationSurvivorInFirstEmptySpotCommandOnCancelMissionCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
		{
			this.commandContext = commandContext;
			this.coreContext = coreContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.CancelMissionCommand);
		}

		protected override bool Filter(CommandEntity entity)
		{
			return entity.hasCancelMissionCommand;
		}

		protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
		{
			foreach (var entity in entities)
			{
				var entitiesWithOnMission = coreContext.GetEntitiesWithOnMission(entity.cancelMissionCommand.missionId);

				foreach (var entityWithOnMission in entitiesWithOnMission)
				{
					// A separate command entity is created per survivor, so a mission with two
					// survivors on it produces two commands.
					commandContext.CreateEntity().AddTryStationSurvivorAfterMissionCommand(entityWithOnMission.id.value);
				}
			}
		}
	}
}
