/*
 * Reacts to remove-completed-mission commands by flagging the matching mission entity for
 * destruction. An id that finds no mission is ignored.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class FlagMissionWithDestroyOnRemoveCompletedMissionCommandSystem : ReactiveSystem<CommandEntity>
	{
		CoreContext coreContext;

		public FlagMissionWithDestroyOnRemoveCompletedMissionCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.RemoveCompletedMissionCommand);
		}

		protected override bool Filter(CommandEntity entity)
		{
			return entity.hasRemoveCompletedMissionCommand;
		}

		protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
		{
			foreach (var entity in entities)
			{
				var missionEntity = coreContext.GetEntityWithMission(entity.removeCompletedMissionCommand.missionId);

				if (missionEntity != null)
				{
					// Setting the flag only marks the entity; it stays in the core context after
					// this call.
					missionEntity.isDestroy = true;
				}
			}
		}
	}
}
