/*
 * Reacts to cancel-mission commands by removing the on-mission mark from every core entity still
 * tied to the cancelled mission. It runs after the restationing commands are queued, because those
 * commands are found through the same mark.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class RemoveOnMissionFromEntityOnCancelMissionCommandSystem : ReactiveSystem<CommandEntity>
	{
		readonly CoreContext coreContext;

		public RemoveOnMissionFromEntityOnCancelMissionCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
		{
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
				// The lookup result is copied to an array first, because removing the component
				// changes the set that the index lookup returns.
				var entitiesWithOnMission = coreContext.GetEntitiesWithOnMission(entity.cancelMissionCommand.missionId).ToArray();

				foreach (var entityWithOnMission in entitiesWithOnMission)
				{
					entityWithOnMission.RemoveOnMission();
				}
			}
		}
	}
}
